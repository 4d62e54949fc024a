using System.Web;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
  public class IDHttpHandlerCOM : IHttpHandler
  {
    public IDHttpHandlerCOM() {}

    #region IHttpHandler Members

    public bool IsReusable
    {
      // Return false in case your Managed Handler cannot be reused for another request.
      // Usually this would be false in case you have some state information preserved per request.
      get { return true;  }
    }

    /// <summary>
    /// All the work is passed to the static WebEntryPoint.HandleComRequest, so the handler keeps no
    /// state and can be reused.
    /// </summary>
    public void ProcessRequest( HttpContext context )
    {
      WebEntryPoint.HandleComRequest( context );
    }
    #endregion
  }
}
