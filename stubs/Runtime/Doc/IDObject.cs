// Stand-in for the runtime: written from the project's callers only (see README).
// Base of plain (non-document) application objects such as LogManager.
using System;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class IDObject
    {
        public virtual void SetMainFrm(object mainfrm, object imdb)
        {
        }
    }
}
