// Stand-in for the runtime: written from the project's callers only (see README).
// Application-wide hooks that every document calls from its own events (the project's
// DocumentHelper overrides them; SaveToDB honours Skip/Cancel set here).
using System;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class IDDocHelper
    {
        public virtual void SetMainFrm(object mainfrm, object imdb)
        {
        }

        public virtual void OnInit(IDDocument Doc)
        {
        }

        public virtual void BeforeSave(IDDocument Doc, IDVariant Skip, IDVariant Cancel, IDVariant Phase)
        {
        }

        public virtual void BeforeLoadCollection(IDDocument Doc, IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
        }
    }
}
