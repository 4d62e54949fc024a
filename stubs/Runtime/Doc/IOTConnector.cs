// Stand-in for the runtime: written from the project's callers only (see README).
// Hook through which the runtime may adjust a class's metadata for the running application.
// Every generated GetMD() calls it; the stand-in has nothing to adjust.
using System;

namespace com.obrivia.doc
{
    public static partial class IOTConnector
    {
        public static void InitMetadata(object mainfrm, DOMDObj md)
        {
        }
    }
}
