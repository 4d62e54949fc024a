/*
 * These ASP.NET application and session handlers keep the shared session table in step with the
 * web server. Application start creates the server session manager and starts a session on it.
 * Each new session is registered by its ID. At session end, its trace session is closed,
 * _WebEntryPoint is called on its entry point, and it leaves the table. Application end terminates
 * the manager and calls _WebEntryPoint for each session still registered.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

public class Global : System.Web.HttpApplication
 {
  private System.ComponentModel.IContainer components;

  public Global()
   {
    InitializeComponent();
   }	
	
  protected void Application_Start(Object sender, EventArgs e)
   {
    com.obrivia.ids.WebEntryPoint.SSManager = new com.obrivia.ids.ServerSessionManager();
    com.obrivia.ids.WebEntryPoint.SSManager.StartSession(new MyWebEntryPoint(System.Web.HttpContext.Current), "ID Manager", "§");
    com.obrivia.ids.WebEntryPoint.ComPassword = "";
   }
 
  protected void Session_Start(Object sender, EventArgs e)
   { 
   // The table is shared across request threads, and the Contains check keeps one entry per
   // session ID.
   lock (com.obrivia.ids.WebEntryPoint.Sessions)
    {
    if (!com.obrivia.ids.WebEntryPoint.Sessions.Contains(Session.SessionID))
     com.obrivia.ids.WebEntryPoint.Sessions.Add(Session.SessionID,Session);
    }
   }
   
  protected void Application_BeginRequest(Object sender, EventArgs e)
   {
   }

  protected void Application_EndRequest(Object sender, EventArgs e)
   {
   }

  protected void Application_AuthenticateRequest(Object sender, EventArgs e)
   {
   }

  protected void Application_Error(Object sender, EventArgs e)
   {
   }
   
  protected void Session_End(Object sender, EventArgs e)
   {
   com.obrivia.ids.TraceManager TM=null;
   
   // The trace manager is read from application state under its lock and may be absent.
   lock (Application)
    {
    TM=(com.obrivia.ids.TraceManager)Application["$TraceManager$"];
    }
   
   if (TM!=null)
    {
    TM.EndSession(Session.SessionID);
    }
   
   // Each cleanup step has its own catch, so a failure here still lets the session be removed from
   // the table.
   try
    {
    MyWebEntryPoint WEP=(MyWebEntryPoint) Session["WEP"]; 
    if (WEP!=null)
     WEP._WebEntryPoint();
   }
   catch (Exception)
    {
    }
    try 
    {
     lock (com.obrivia.ids.WebEntryPoint.Sessions)
      {
      com.obrivia.ids.WebEntryPoint.Sessions.Remove(Session.SessionID);
      }
   }
   catch (Exception)
    {
    }    
   }

  protected void Application_End(Object sender, EventArgs e)
   {
   com.obrivia.ids.WebEntryPoint.SSManager.Terminate();
   lock (com.obrivia.ids.WebEntryPoint.Sessions)
    {
    try
     {
     System.Collections.IEnumerator iterator=com.obrivia.ids.WebEntryPoint.Sessions.Keys.GetEnumerator();
     while (iterator.MoveNext())
      {
      string key=(string)iterator.Current;
      System.Web.SessionState.HttpSessionState session=(System.Web.SessionState.HttpSessionState) com.obrivia.ids.WebEntryPoint.Sessions[key];
      // A failing session is skipped so the remaining ones are still processed.
      try
       {
       MyWebEntryPoint WEP=(MyWebEntryPoint) session["WEP"];
       if (WEP!=null)
        WEP._WebEntryPoint();
       }
       catch (Exception)
        {
        }         
      }
    }
    catch (Exception)
     {
     }
    }
   }

  private void InitializeComponent()
   {
   components = new System.ComponentModel.Container();
   }

 }
