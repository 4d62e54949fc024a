// Stand-in for the runtime: written from the project's callers only (see README).
// Metadata of one child collection of a document.
using System;
using System.Collections;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class DOMDColl
    {
        public int Index;
        public string Name;
        public string ChildrenName;
        /// <summary>Not loaded from nor saved to a database table (XML save keeps it).</summary>
        public bool Transient;
        /// <summary>
        /// Shown in trees. The generated metadata sets it on the visible collections only (all of
        /// 001's; 004's RTCU_* collections stay hidden, and OggettoRTC finds them by !Visible).
        /// </summary>
        public bool Visible;
        /// <summary>Parent key property indexes (of the parent document).</summary>
        public ArrayList PKColl = new ArrayList();
        /// <summary>Matching child property indexes (of the child document).</summary>
        public ArrayList FKColl = new ArrayList();
    }
}
