// Stand-in for the com.obrivia runtime (written from the project's callers only):
// IWebEntryPoint, what documents and components see of an entry point (an application
// or a component inside it). WebEntryPoint implements it.
using System.Collections;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia
{
    public partial interface IWebEntryPoint
    {
        IDDocument CreateDocument(string ClassName);
        ArrayList DOModifiedList { get; }
        Hashtable SchemaCache { get; }
        bool RefreshUI { get; set; }
        IWebEntryPoint GetApplication();
        WebEntryPoint GetCompFromNameSpace(string NameSpace);
        DebugTrace getDTTObj();
        RTCObject getRTCObj();
    }
}
