// Stand-in for the runtime: written from the project's callers only (see README).
// Metadata of one document property, as the generated GetDOMD_* methods fill it.
using System;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class DOMDProp
    {
        // Data type codes used by the generated metadata.
        public const int INTEGER = 1;
        public const int FLOAT = 2;
        public const int STRING = 5;
        public const int TIME = 7;
        public const int DATETIME = 8;
        public const int MEMO = 9;
        public const int BOOLEAN = 11;

        public int Index;
        public string ObjTag;
        public string Name;
        public string UIName;
        public string GUID;
        public string Concept;
        public string Domain;
        public string Group;
        public string DBCode;
        public int DataType;
        public int MaxLength;
        public int vScale;
        public bool Visible;
        public bool Nullable = true;
        public bool PK;
        public bool FK;
        public bool Transient;
        public bool DescribeRow;
        public DOMDLinkedDoc LinkedDoc;

        /// <summary>True for the types whose values are dates or times.</summary>
        public bool IsDate()
        {
            return DataType == TIME || DataType == DATETIME || DataType == IDVariant.DATE;
        }

        /// <summary>True for the numeric types.</summary>
        public bool IsNumber()
        {
            return DataType == INTEGER || DataType == FLOAT || DataType == IDVariant.DATETIME3 || DataType == IDVariant.DECIMAL || DataType == BOOLEAN;
        }
    }
}
