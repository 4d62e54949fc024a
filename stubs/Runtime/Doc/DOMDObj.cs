// Stand-in for the runtime: written from the project's callers only (see README).
// Metadata of a document class: its properties and collections (indexes from 1), and for
// documents mapped to a table, the table (DBCode), its type and its check queries.
using System;
using System.Collections;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class DOMDObj
    {
        // Kinds of storage (DBType)
        public const int OBJECTDB = 0;
        public const int DOMDTP_TABLE = 1;
        // Flag of AddQuery: the query must find a row
        public const int ISMANDATORY = 1;

        public string ObjTag;
        public string ObjGUID;
        public string ObjIcon;
        public string UIName;
        public string FormName = "";
        public int Services;
        public int BaseProps;
        public int BaseColls;
        public DOMDObj BaseMD;
        public string DBCode;
        public string DBSchema;
        public int DBType;
        public string SequenceCode;
        public bool NotifyOnChange;

        private DOMDProp[] props = new DOMDProp[0];
        private DOMDColl[] colls = new DOMDColl[0];

        [Serializable]
        public class Query
        {
            public string Name, Condition;
        }
        public ArrayList Queries = new ArrayList();

        public void SetNumProp(int Num)
        {
            Array.Resize(ref props, Math.Max(Num, 0));
        }

        public long GetNumProp()
        {
            return props.Length;
        }

        public void SetProp(int Idx, DOMDProp Prop)
        {
            if (Idx < 1)
                return;
            if (Idx > props.Length)
                Array.Resize(ref props, Idx);
            props[Idx - 1] = Prop;
        }

        public DOMDProp GetProp(int Idx)
        {
            if (Idx < 1 || Idx > props.Length)
                return null;
            return props[Idx - 1];
        }

        public void SetNumColl(int Num)
        {
            Array.Resize(ref colls, Math.Max(Num, 0));
        }

        public int GetNumColl()
        {
            return colls.Length;
        }

        public void SetColl(int Idx, DOMDColl Coll)
        {
            if (Idx < 1)
                return;
            if (Idx > colls.Length)
                Array.Resize(ref colls, Idx);
            colls[Idx - 1] = Coll;
        }

        public DOMDColl GetColl(int Idx)
        {
            if (Idx < 1 || Idx > colls.Length)
                return null;
            return colls[Idx - 1];
        }

        public void AddQuery(string GUID, string Name, string SQL, string Condition, object Flags)
        {
            Query q = new Query();
            q.Name = Name;
            q.Condition = Condition;
            Queries.Add(q);
        }

        // ---- helpers used by the document layer ----

        /// <summary>Index (from 1) of the property with this ObjTag, or Name, or DBCode; 0 if none.</summary>
        public int FindProp(string Tag)
        {
            if (Tag == null)
                return 0;
            for (int i = 0; i < props.Length; i++)
                if (props[i] != null && string.Equals(props[i].ObjTag, Tag, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            for (int i = 0; i < props.Length; i++)
                if (props[i] != null && string.Equals(props[i].Name, Tag, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            for (int i = 0; i < props.Length; i++)
                if (props[i] != null && string.Equals(props[i].DBCode, Tag, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            return 0;
        }

        /// <summary>Index (from 1) of the collection with this Name; 0 if none.</summary>
        public int FindColl(string Name)
        {
            if (Name == null)
                return 0;
            for (int i = 0; i < colls.Length; i++)
                if (colls[i] != null && string.Equals(colls[i].Name, Name, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            return 0;
        }
    }
}
