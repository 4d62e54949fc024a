// Stand-in for the runtime: written from the project's callers only (see README).
// Document factory helpers: new document IDs, first initialisation of a document's values,
// Init (fires OnInit), validation against the metadata, drag-and-drop of documents.
using System;
using System.Text;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class MDOInit
    {
        private static readonly object idLock = new object();

        /// <summary>A new document ID: a fresh GUID in the DocID form (GUID.GUID2DocID).</summary>
        public static IDVariant GetNewDocID()
        {
            lock (idLock)
            {
                return new IDVariant(com.obrivia.GUID.GUID2DocID(System.Guid.NewGuid().ToString().ToUpperInvariant()));
            }
        }

        /// <summary>
        /// First set-up of a document's value array (called by the generated SetMainFrm when
        /// aVars is created): every property starts null and the document counts as unmodified.
        /// OnInit is not fired here; Init() does that.
        /// </summary>
        public static void Initialize(IDDocument Doc)
        {
            if (Doc == null)
                return;
            Doc.InitValues();
        }

        /// <summary>Completes Init(): fires the document's OnInit event. An initialised document is a new one: saving it inserts its row.</summary>
        public static void Init(IDDocument Doc)
        {
            if (Doc == null)
                return;
            Doc.Inserted = true;
            Doc.FireOnInit();
        }

        /// <summary>
        /// Checks the document against its metadata: properties that may not be null must
        /// have a value. Sets bError and records the message on the document (LastError).
        /// </summary>
        public static void InternalValidate(IDDocument Doc, int Reason, IDVariant bError)
        {
            if (Doc == null || Doc.Deleted)
                return;
            DOMDObj md = Doc.GetMD();
            if (md == null)
                return;
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= md.GetNumProp(); i++)
            {
                DOMDProp p = md.GetProp(i);
                if (p == null || p.Nullable || p.Transient)
                    continue;
                IDVariant v = Doc.GetPropByIndex(i);
                if (DocValues.IsNullOrEmpty(v))
                {
                    if (sb.Length > 0)
                        sb.Append("\n");
                    sb.Append("Il campo " + (p.UIName ?? p.Name) + " è obbligatorio");
                }
            }
            if (sb.Length > 0)
            {
                Doc.LastError = sb.ToString();
                if (bError != null)
                    bError.set(new IDVariant(-1));
            }
        }

        /// <summary>
        /// Drag and drop of a document onto another: Source moves into the collection that
        /// holds Target, just after it; with Ctrl held a copy is placed instead. Returns the
        /// document placed.
        /// </summary>
        public static IDDocument StandardDrop(IDDocument Source, IDDocument Target, object Shift, object Alt, bool Copy)
        {
            if (Source == null || Target == null)
                return null;
            IDCollection dest = Target.ParentCollection();
            if (dest == null)
                return null;
            IDDocument placed = Source;
            if (Copy)
                placed = Source.Duplicate(0, null, false);
            else if (Source.ParentCollection() != null)
                Source.ParentCollection().RemoveDoc(Source);
            dest.InsertAfter(placed, Target);
            return placed;
        }
    }
}
