using System;
using System.Web;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
  /// <summary>
  /// Runs with session state so each browser session keeps its own MyWebEntryPoint under the "WEP"
  /// key.
  /// </summary>
  public class IDHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
  {

    /// <summary>
    /// You will need to configure this handler in the web.config file of your 
    /// web and register it with IIS before being able to use it. For more information
    /// see the following link: http://go.microsoft.com/?linkid=8101007
    /// </summary>
    #region IHttpHandler Members

    public bool IsReusable
    {
      // Return false in case your Managed Handler cannot be reused for another request.
      // Usually this would be false in case you have some state information preserved per request.
      get { return true; }
    }

    public void ProcessRequest( HttpContext context )
    {
      // A missing "WEP" entry means a new or expired session, so one is created below unless
      // shutdown has begun.
      global::MyWebEntryPoint wep = (global::MyWebEntryPoint)context.Session["WEP"];
      if( wep == null ) 
      {
        // The check runs under the same lock as WebEntryPoint.Sessions, so it sees a shutdown time
        // set by code that holds that lock.
        lock( WebEntryPoint.Sessions )
        {
          // Any ShutDownTime other than DateTime.MinValue means shutdown has started and no new
          // session may start.
          if( WebEntryPoint.ShutDownTime!=DateTime.MinValue )
          {
            // Passing false skips ending the response, so Abandon still runs before the return.
            context.Response.Redirect( "unavailable.htm", false );
            context.Session.Abandon();
            return;
          }
        }

        wep = new global::MyWebEntryPoint( context );
        context.Session["WEP"] = wep;
      }

      TraceManager tm = null;
      // The trace manager is read under the Application lock and may be absent, so every use is
      // guarded by the null check.
      lock( context.Application )
        tm = (TraceManager)context.Application.Get( "$TraceManager$" );

      if( tm!=null )
        tm.BeginRequest( context.Session.SessionID, wep );

      // The entry point only gets a parent context the first time it is used.
      if( wep.Parent()==null )
        wep.SetParent( context );
      wep.HandleRequest( context.Request, context.Response );

      if( tm!=null )
        tm.EndRequest( context.Session.SessionID );
    }

    #endregion
public void log(string msg){
}
  }
}
