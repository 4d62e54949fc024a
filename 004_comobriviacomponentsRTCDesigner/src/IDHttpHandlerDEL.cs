using System.Web;
using System.Web.SessionState;
using System.IO;

namespace com.obrivia.components.RTCDesigner
{
  public class IDHttpHandlerDEL : IHttpHandler
  {
    public IDHttpHandlerDEL() { }

    #region IHttpHandler Members

    public bool IsReusable
    {
      // Return false in case your Managed Handler cannot be reused for another request.
      // Usually this would be false in case you have some state information preserved per request.
      get { return true; }
    }

    /// <summary>
    /// Marks temp/FN.xml for deletion by creating FN.xml.kill beside it, and writes "OK" only when
    /// the mark is made.
    /// </summary>
    public void ProcessRequest( HttpContext context )
    {
      HttpRequest r = context.Request;
      string fn = r.QueryString["FN"];
      // A missing or empty FN does nothing and writes nothing.
      if( fn != null && fn.Length > 0 )
      {
        bool b = true;
        for( int i=0; i<fn.Length; i++ )
        {
          // FN may hold only uppercase A to Z and digits, so it can't reach outside the temp
          // folder; "AB12" passes, "ab" or "../x" fails.
          if( (fn[i] < 'A' || fn[i] > 'Z')
              &&
              (fn[i] < '0' || fn[i] > '9'))
          {
            b = false;       
            break;
          }
        }

        // The path is mapped before the check result is used, but b still decides whether anything
        // is created.
        fn = r.MapPath("temp/" + fn + ".xml");
        if( b && File.Exists(fn))
        {
          // File.Create overwrites an existing .kill file, so a repeated request for the same name
          // still returns "OK".
          FileStream f = File.Create(fn + ".kill");
          f.Close();
          context.Response.Write("OK");
        }
      }
}
    #endregion
  }
}
