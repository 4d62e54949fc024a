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
                DOMDColl cmd = md.GetColl(i);
                IDCollection c = GetCollByIndex(i);
                if (cmd == null || c == null || cmd.Transient)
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

        /// <summary>Reloads the document's values from its table (documents mapped to a table).</summary>
        public void LoadFromDB()
        {
            LoadFromDB(0);
        }

        public void LoadFromDB(int Depth)
        {
            LastError = "";
            if (!IsTableMapped())
                return;
            ReadRow();
            SetOriginal();
            Inserted = false;
            if (Depth <= 0)
                return;
            DOMDObj md = GetMD();
            for (int i = 1; i <= md.GetNumColl(); i++)
            {
                IDCollection c = GetCollByIndex(i);
                DOMDColl cmd = md.GetColl(i);
                if (c != null && cmd != null && !cmd.Transient)
                    LoadCollectionBE(c, true, Depth - 1);
            }
        }

        /// <summary>Loads a child collection: BeforeLoadCollection may fill it and set Skip; then AfterLoad.</summary>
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
            if (Collection.Loaded() && !Reload)
                return;
            DOMDColl cmd = Collection.GetCollMD();
            IDDocument probe = null;
            if (cmd != null && !string.IsNullOrEmpty(cmd.ChildrenName))
                probe = TryCreate(cmd.ChildrenName);
            IDVariant skip = new IDVariant(0);
            if (probe != null)
            {
                probe.SetParent(this);
                probe.BeforeLoadCollection(this, Collection, skip);
            }
            else
                BeforeLoadCollection(this, Collection, skip);
            if (!skip.booleanValue() && probe != null)
            {
                LinkToParent(probe, this, cmd);
                probe.LoadCollectionDirect(Collection, Depth);
            }
            Collection.SetLoaded(true);
            IDArray loadedColls = new IDArray();
            AfterLoad(new IDVariant(0), loadedColls);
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
