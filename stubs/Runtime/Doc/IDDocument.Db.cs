// Stand-in for the runtime: written from the project's callers only (see README).
// Saving and loading through the document events and the doc helper:
// SaveToDB validates, fires BeforeSave(Skip, Cancel, Phase 0) (the documents pass it on to
// the application's doc helper, which may save by itself and set Skip), writes the document's
// own row only when it is mapped to a table and not skipped, goes down the non-transient
// collections, and finally drops the deleted documents and marks the tree unmodified.
// The table mapping (documents whose metadata has a DBCode) is in IDDocument.Sql.cs.
using System;
using System.Collections;

namespace com.obrivia.doc
{
    public partial class IDDocument
    {
        public bool SaveToDB()
        {
            return SaveToDB(0, false);
        }

        public bool SaveToDB(int Level)
        {
            return SaveToDB(Level, false);
        }

        /// <summary>Saves the document and what changed below it; false on failure (LastError, and the exception text).</summary>
        public bool SaveToDB(int Level, bool NoEvents)
        {
            LastError = "";
            try
            {
                IDVariant bError = new IDVariant(0);
                InternalValidate(Level, bError);
                if (bError.booleanValue())
                    return false;
                if (!SaveTree(NoEvents))
                    return false;
                AfterSave();
                return true;
            }
            catch (Exception e)
            {
                LastError = ErrorText(e);
                return false;
            }
        }

        private static string ErrorText(Exception e)
        {
            while (e.InnerException != null && string.IsNullOrEmpty(e.Message))
                e = e.InnerException;
            return e.Message;
        }

        private bool SaveTree(bool NoEvents)
        {
            IDVariant skip = new IDVariant(0);
            IDVariant cancel = new IDVariant(0);
            if (!NoEvents)
            {
                long before = ChangeCounter;
                BeforeSave(skip, cancel, new IDVariant(0));
                if (cancel.booleanValue())
                {
                    if (LastError == "")
                        LastError = "Salvataggio annullato";
                    return false;
                }
                // The event may change documents after the helper has already saved (e.g. it
                // marks related documents deleted): fire it once more so those changes are saved.
                if (skip.booleanValue() && ChangeCounter != before)
                {
                    IDVariant skip2 = new IDVariant(0);
                    IDVariant cancel2 = new IDVariant(0);
                    BeforeSave(skip2, cancel2, new IDVariant(0));
                    if (cancel2.booleanValue())
                        return false;
                }
            }
            if (!skip.booleanValue() && IsTableMapped())
                WriteRow();

            DOMDObj md = GetMD();
            if (md == null)
                return true;
            for (int i = 1; i <= md.GetNumColl(); i++)
            {
                DOMDColl collMD = md.GetColl(i);
                IDCollection c = GetCollByIndex(i);
                if (collMD == null || c == null)
                    continue;
                // a transient collection is not part of this document's storage, but documents
                // loaded into it from their own tables are saved too (004's RTCU_* rows under
                // the RTC_* objects)
                if (collMD.Transient && !HoldsTableRows(c))
                    continue;
                foreach (IDDocument d in c.GetLoopCollection())
                    if (d.TreeModified())
                        if (!d.SaveTree(NoEvents))
                        {
                            LastError = d.LastError;
                            return false;
                        }
            }
            return true;
        }

        private static bool HoldsTableRows(IDCollection c)
        {
            foreach (IDDocument d in c.GetLoopCollection())
                if (d.IsTableMapped())
                    return true;
            return false;
        }

        /// <summary>True if this document or anything below it is new, changed or deleted.</summary>
        internal bool TreeModified()
        {
            bool m = false;
            ForEachInTree(delegate (IDDocument d) { if (d.IsModified() || d.Inserted) m = true; });
            return m;
        }

        /// <summary>After a successful save: deleted documents leave their lists, the rest count as saved.</summary>
        private void AfterSave()
        {
            ForEachInTree(delegate (IDDocument d)
            {
                d.Inserted = false;
                d.SetOriginal();
                DOMDObj md = d.GetMD();
                for (int i = 1; md != null && i <= md.GetNumColl(); i++)
                {
                    IDCollection c = d.GetCollByIndex(i);
                    if (c != null)
                        c.PurgeDeleted();
                }
            });
            if (Deleted && parentColl != null)
                parentColl.RemoveDoc(this);
        }

        /// <summary>Set once the document's values have been read from its table.</summary>
        internal bool loaded;

        /// <summary>
        /// Reads the document's values from its table (documents mapped to a table). A document
        /// already read keeps its values (a configuration's layers) and gets AfterLoad as already loaded.
        /// </summary>
        public void LoadFromDB()
        {
            LoadFromDB(0);
        }

        public void LoadFromDB(int Depth)
        {
            LastError = "";
            if (!IsTableMapped())
                return;
            if (loaded)
            {
                AfterLoad(new IDVariant(-1), null);
                return;
            }
            ReadRow();
            loaded = true;
            SetOriginal();
            Inserted = false;
            if (Depth <= 0)
                return;
            LoadFromDBChildren(Depth);
        }

        /// <summary>
        /// Loads into Collection the rows that this document selects: it is the filter (its
        /// non-null values, see QueryInto). The rows are added after what Collection holds, as a
        /// collection may be filled by several kinds of documents (Form.LoadFrames). First the
        /// document's BeforeLoadCollection(parent of Collection, Collection, Skip) runs: it may
        /// link the filter to the parent and load by itself (the doc helper), setting Skip.
        /// </summary>
        public void LoadCollectionBE(IDCollection Collection)
        {
            LoadCollectionBE(Collection, false, 0);
        }

        public void LoadCollectionBE(IDCollection Collection, bool Reload)
        {
            LoadCollectionBE(Collection, Reload, 0);
        }

        public void LoadCollectionBE(IDCollection Collection, bool Reload, int Depth)
        {
            if (Collection == null)
                return;
            IDVariant skip = new IDVariant(0);
            BeforeLoadCollection(Collection.ParentDoc, Collection, skip);
            if (!skip.booleanValue())
                LoadCollectionDirect(Collection, Depth);
            Collection.SetLoaded(true);
        }

        /// <summary>
        /// Loads a child collection of this document that is not loaded yet (a tree opening the
        /// node): a new document of the collection's class is the filter, linked to this one by
        /// its BeforeLoadCollection or by the collection's keys. This document's AfterLoad follows,
        /// as already loaded, with the collection.
        /// </summary>
        internal void LoadChildCollection(IDCollection Collection)
        {
            LoadChildCollection(Collection, false, 0);
        }

        internal void LoadChildCollection(IDCollection Collection, bool Reload, int Depth)
        {
            if (Collection == null || (Collection.Loaded() && !Reload))
                return;
            if (Reload)
                Collection.Clear();
            DOMDColl collMD = Collection.GetCollMD();
            IDDocument probe = collMD != null && !string.IsNullOrEmpty(collMD.ChildrenName) ? TryCreate(collMD.ChildrenName) : null;
            Collection.SetLoaded(true);
            if (probe == null || probe.GetDBObj(false) == null)
                return;
            IDVariant skip = new IDVariant(0);
            probe.BeforeLoadCollection(this, Collection, skip);
            if (!skip.booleanValue())
            {
                LinkToParent(probe, this, collMD);
                probe.LoadCollectionDirect(Collection, Depth);
            }
            IDArray loaded = new IDArray();
            loaded.add_Object(Collection);
            AfterLoad(new IDVariant(-1), loaded);
        }

        /// <summary>
        /// Fills Collection with the rows of this document's table that match this document's
        /// non-null values (the document acts as the filter); Depth levels of children follow.
        /// </summary>
        public void LoadCollectionDirect(IDCollection Collection)
        {
            LoadCollectionDirect(Collection, 0);
        }

        public void LoadCollectionDirect(IDCollection Collection, int Depth)
        {
            if (Collection == null)
                return;
            // a collection of this document: its documents are loaded (Application.OnExpand)
            if (Collection.ParentDoc == this)
            {
                LoadChildCollection(Collection, true, Depth);
                return;
            }
            if (IsTableMapped())
                QueryInto(Collection, Depth);
            Collection.SetLoaded(true);
        }

        /// <summary>The connection of a document mapped to a table: the doc helper's main frame decides (see IDDocument.Sql.cs).</summary>
        public virtual IDConnection GetDBObj(bool Open)
        {
            return null;
        }

        /// <summary>Default SELECT of the document's table (columns of the mapped properties).</summary>
        public virtual void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            if (SQLStmt == null || !IsTableMapped())
                return;
            SQLStmt.set(new IDVariant(BuildSelect(ColAssignment)));
        }
    }
}
