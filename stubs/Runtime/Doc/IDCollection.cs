// Stand-in for the runtime: written from the project's callers only (see README).
// An ordered list of documents, child collection of a document (its ParentDoc) or free.
// Positions are counted from 1 (GetDirect, FindDoc, FindIndex, AbsolutePosition); 0 means
// "none". Deleted documents stay in the list, flagged, until PurgeDeleted or a save.
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class IDCollection
    {
        /// <summary>Main frame and IMDB given by the owner document (set only).</summary>
        public object MainFrm;
        public object imdb;

        /// <summary>UI lists show deleted / hidden documents only with these set.</summary>
        public bool ShowDeleted;
        public bool ShowHidden;

        private readonly List<IDDocument> docs = new List<IDDocument>();
        private bool loaded;
        private int cursor = 1;
        private int sortProp;
        private bool sortEnabled;
        private IDDocument parentDoc;
        private int parentIndex;

        /// <summary>The document that owns this collection (null for a free one).</summary>
        public IDDocument ParentDoc
        {
            get { return parentDoc; }
        }

        internal void SetParentDoc(IDDocument Doc, int Index)
        {
            parentDoc = Doc;
            parentIndex = Index;
            foreach (IDDocument d in docs)
                if (d.parentColl == this && d.GetMainFrm() == null && Doc.GetMainFrm() != null)
                    d.SetMainFrm(Doc.GetMainFrm(), Doc.GetIMDB());
        }

        /// <summary>Metadata of this collection in its owner (null for a free one).</summary>
        public DOMDColl GetCollMD()
        {
            if (parentDoc == null || parentIndex < 1)
                return null;
            DOMDObj md = parentDoc.GetMD();
            return md == null ? null : md.GetColl(parentIndex);
        }

        // ---- loaded flag ----

        /// <summary>True once the collection's documents are in memory (loaded or filled by the program).</summary>
        public bool Loaded()
        {
            return loaded;
        }

        public void SetLoaded(bool Value)
        {
            loaded = Value;
        }

        // ---- content ----

        /// <summary>Number of documents held (deleted ones included until purged).</summary>
        public long Count()
        {
            return docs.Count;
        }

        /// <summary>Appends Doc; a document already in the list moves to the end.</summary>
        public void Add(IDDocument Doc)
        {
            if (Doc == null)
                return;
            if (Doc.parentColl != null && Doc.parentColl != this)
                Doc.parentColl.docs.Remove(Doc);
            docs.Remove(Doc);
            docs.Add(Doc);
            Attach(Doc);
        }

        /// <summary>Adds Doc before Before (appends when Before is null).</summary>
        public void Add(IDDocument Doc, IDDocument Before, bool Loading, bool Notify)
        {
            if (Doc == null)
                return;
            // a free list filled while loading (004's Panel.GetPanelFields) only lists documents
            // that belong to another document's collection: they stay there
            if (Loading && parentDoc == null && Doc.parentColl != null && Doc.parentColl != this && Doc.parentColl.parentDoc != null)
            {
                docs.Remove(Doc);
                int at = Before == null ? -1 : docs.IndexOf(Before);
                docs.Insert(at < 0 ? docs.Count : at, Doc);
                return;
            }
            if (Before == null || !docs.Contains(Before))
            {
                Add(Doc);
                return;
            }
            if (Doc.parentColl != null && Doc.parentColl != this)
                Doc.parentColl.docs.Remove(Doc);
            docs.Remove(Doc);
            docs.Insert(docs.IndexOf(Before), Doc);
            Attach(Doc);
        }

        internal void InsertAfter(IDDocument Doc, IDDocument After)
        {
            if (Doc.parentColl != null)
                Doc.parentColl.docs.Remove(Doc);
            int i = After == null ? -1 : docs.IndexOf(After);
            docs.Insert(i < 0 ? docs.Count : i + 1, Doc);
            Attach(Doc);
        }

        private void Attach(IDDocument Doc)
        {
            Doc.parentColl = this;
            if (parentDoc != null)
            {
                Doc.SetParent(null);
                if (Doc.GetMainFrm() == null && parentDoc.GetMainFrm() != null)
                    Doc.SetMainFrm(parentDoc.GetMainFrm(), parentDoc.GetIMDB());
            }
            else if (Doc.GetMainFrm() == null && MainFrm != null)
                Doc.SetMainFrm(MainFrm, imdb);
            IDDocument.ChangeCounter++;
        }

        /// <summary>Adds every document of Source (a document already here moves to the end).</summary>
        public void AddAll(IDCollection Source, bool Move)
        {
            if (Source == null || Source == this)
                return;
            foreach (IDDocument d in Source.docs.ToArray())
            {
                if (Move)
                    Add(d);
                else
                {
                    // keep the document in Source too: only the list entry is shared
                    IDCollection home = d.parentColl;
                    docs.Remove(d);
                    docs.Add(d);
                    if (home == null)
                        d.parentColl = this;
                }
            }
        }

        /// <summary>Takes Doc out of the list (no delete flag, no save).</summary>
        public void RemoveDoc(IDDocument Doc)
        {
            if (Doc == null)
                return;
            docs.Remove(Doc);
            if (Doc.parentColl == this)
                Doc.parentColl = null;
            IDDocument.ChangeCounter++;
        }

        public void Clear()
        {
            foreach (IDDocument d in docs)
                if (d.parentColl == this)
                    d.parentColl = null;
            docs.Clear();
            cursor = 1;
        }

        /// <summary>Drops the documents flagged Deleted.</summary>
        public void PurgeDeleted()
        {
            foreach (IDDocument d in docs.ToArray())
                if (d.Deleted)
                    RemoveDoc(d);
        }

        /// <summary>Puts every document, and everything below it, back to its original values and drops the new ones.</summary>
        public void RestoreOriginal()
        {
            foreach (IDDocument d in docs.ToArray())
            {
                if (d.Inserted)
                {
                    RemoveDoc(d);
                    continue;
                }
                d.Deleted = false;
                d.RestoreOriginal();
                DOMDObj md = d.GetMD();
                for (int i = 1; md != null && i <= md.GetNumColl(); i++)
                {
                    IDCollection c = d.GetCollByIndex(i);
                    if (c != null && c != this)
                        c.RestoreOriginal();
                }
            }
        }

        /// <summary>True if a document of the list, or anything below it, is new, changed or deleted (what SaveToDB would write).</summary>
        public bool IsModified()
        {
            foreach (IDDocument d in docs)
                if (d.TreeModified())
                    return true;
            return false;
        }

        /// <summary>Whether the collection is shown (its metadata Visible; free collections are).</summary>
        public bool Visible()
        {
            DOMDColl collMD = GetCollMD();
            return collMD == null || collMD.Visible;
        }

        // ---- access ----

        /// <summary>Document at position Idx (from 1), or null.</summary>
        public IDDocument GetDirect(long Idx)
        {
            if (Idx < 1 || Idx > docs.Count)
                return null;
            return docs[(int)Idx - 1];
        }

        /// <summary>Position (from 1) of Doc itself in the list, 0 if absent.</summary>
        public long FindIndex(IDDocument Doc)
        {
            return docs.IndexOf(Doc) + 1;
        }

        /// <summary>
        /// Position (from 1) of the first document equal to Doc by key: the properties flagged
        /// PK, else the first DO_ID property (the document ID); the same instance always
        /// matches. 0 if none.
        /// </summary>
        public long FindDoc(IDDocument Doc)
        {
            if (Doc == null)
                return 0;
            int i = docs.IndexOf(Doc);
            if (i >= 0)
                return i + 1;
            int[] keys = KeyProps(Doc);
            // A probe whose key is null is found by its other non-null values.
            if (keys.Length == 0 || DocValues.IsNull(Doc.GetPropDirect(keys[0])))
            {
                bool any = false;
                for (int p = 1; Doc.aVars != null && p <= Doc.aVars.Length && !any; p++)
                    any = !DocValues.IsNull(Doc.GetPropDirect(p));
                IDCollection found = any ? FindDocs(Doc) : new IDCollection();
                return found.docs.Count == 0 ? 0 : docs.IndexOf(found.docs[0]) + 1;
            }
            for (int k = 0; k < docs.Count; k++)
                if (docs[k].GetType() == Doc.GetType() || docs[k].GetClassTag() == Doc.GetClassTag())
                    if (SameKeys(docs[k], Doc, keys))
                        return k + 1;
            return 0;
        }

        /// <summary>All documents whose non-null values equal those of Doc.</summary>
        public IDCollection FindDocs(IDDocument Doc)
        {
            IDCollection res = new IDCollection();
            if (Doc == null)
                return res;
            foreach (IDDocument d in docs)
            {
                if (d.Deleted)
                    continue;
                bool ok = true;
                int n = Doc.aVars == null ? 0 : Doc.aVars.Length;
                for (int i = 1; i <= n && ok; i++)
                {
                    IDVariant v = Doc.GetPropDirect(i);
                    if (DocValues.IsNull(v))
                        continue;
                    ok = DocValues.Same(v, d.GetPropDirect(i));
                }
                if (ok)
                    res.AddAll(Single(d), false);
            }
            return res;
        }

        private static IDCollection Single(IDDocument d)
        {
            IDCollection c = new IDCollection();
            c.docs.Add(d);
            return c;
        }

        internal static int[] KeyProps(IDDocument Doc)
        {
            DOMDObj md = Doc.GetMD();
            List<int> keys = new List<int>();
            if (md == null)
                return keys.ToArray();
            for (int i = 1; i <= md.GetNumProp(); i++)
            {
                DOMDProp p = md.GetProp(i);
                if (p != null && p.PK)
                    keys.Add(i);
            }
            if (keys.Count == 0)
            {
                for (int i = 1; i <= md.GetNumProp(); i++)
                {
                    DOMDProp p = md.GetProp(i);
                    if (p != null && string.Equals(p.Concept, "DO_ID", StringComparison.OrdinalIgnoreCase))
                    {
                        keys.Add(i);
                        break;
                    }
                }
            }
            return keys.ToArray();
        }

        private static bool SameKeys(IDDocument a, IDDocument b, int[] keys)
        {
            foreach (int k in keys)
            {
                IDVariant va = a.GetPropDirect(k), vb = b.GetPropDirect(k);
                if (DocValues.IsNull(va) || !DocValues.Same(va, vb))
                    return false;
            }
            return true;
        }

        /// <summary>The documents, for foreach; a snapshot, so the loop body may change the list.</summary>
        public IEnumerable GetLoopCollection()
        {
            return Sorted().ToArray();
        }

        /// <summary>The documents a list shows: without deleted (unless ShowDeleted) and hidden (unless ShowHidden) ones.</summary>
        public IDDocument[] GetShownDocs()
        {
            List<IDDocument> res = new List<IDDocument>();
            foreach (IDDocument d in Sorted())
            {
                if (d.Deleted && !ShowDeleted)
                    continue;
                if (d.Hidden && !ShowHidden)
                    continue;
                res.Add(d);
            }
            return res.ToArray();
        }

        // ---- cursor ----

        public int AbsolutePosition
        {
            get { return cursor; }
            set { cursor = value < 1 ? 1 : value; }
        }

        public void MoveFirst()
        {
            cursor = 1;
        }

        public bool IsEof()
        {
            return cursor > docs.Count;
        }

        /// <summary>The document at the cursor; the cursor moves on to the next one.</summary>
        public IDDocument GetAt()
        {
            IDDocument d = GetDirect(cursor);
            if (cursor <= docs.Count)
                cursor++;
            return d;
        }

        // ---- sorting ----

        public void ClearSort()
        {
            sortProp = 0;
            sortEnabled = false;
        }

        /// <summary>Sort key: property index (negative for descending).</summary>
        public void SortBy(int PropIdx)
        {
            sortProp = PropIdx;
        }

        /// <summary>Reorders the list by the SortBy property.</summary>
        public void EnableSort()
        {
            sortEnabled = true;
            if (sortProp == 0)
                return;
            List<IDDocument> s = Sorted();
            docs.Clear();
            docs.AddRange(s);
            sortEnabled = false;
        }

        private List<IDDocument> Sorted()
        {
            List<IDDocument> l = new List<IDDocument>(docs);
            if (!sortEnabled || sortProp == 0)
                return l;
            int idx = Math.Abs(sortProp);
            int sign = sortProp < 0 ? -1 : 1;
            // stable sort
            List<KeyValuePair<int, IDDocument>> k = new List<KeyValuePair<int, IDDocument>>();
            for (int i = 0; i < l.Count; i++)
                k.Add(new KeyValuePair<int, IDDocument>(i, l[i]));
            k.Sort(delegate (KeyValuePair<int, IDDocument> x, KeyValuePair<int, IDDocument> y)
            {
                int c = Compare(x.Value.GetPropDirect(idx), y.Value.GetPropDirect(idx)) * sign;
                return c != 0 ? c : x.Key.CompareTo(y.Key);
            });
            l.Clear();
            foreach (KeyValuePair<int, IDDocument> p in k)
                l.Add(p.Value);
            return l;
        }

        private static int Compare(IDVariant a, IDVariant b)
        {
            bool an = DocValues.IsNull(a), bn = DocValues.IsNull(b);
            if (an || bn)
                return an == bn ? 0 : (an ? -1 : 1);
            return a.compareTo(b, true);
        }

        // ---- persistence ----

        public void SaveToDB()
        {
            SaveToDB(0, false);
        }

        /// <summary>Saves every modified, new or deleted document of the list; deleted ones then leave it.</summary>
        public void SaveToDB(int Level, bool NoEvents)
        {
            foreach (IDDocument d in docs.ToArray())
                if (d.TreeModified() || d.Deleted)
                    d.SaveToDB(Level, NoEvents);
            PurgeDeleted();
        }
    }
}
