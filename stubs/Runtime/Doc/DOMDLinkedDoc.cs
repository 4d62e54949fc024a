// Stand-in for the runtime: written from the project's callers only (see README).
// A property that refers to another document class: pairs of linked properties.
using System;
using System.Collections;

namespace com.obrivia.doc
{
    [Serializable]
    public partial class DOMDLinkedDoc
    {
        public string ClassName;
        public int[] LinkedProps;   // index in the linked document, per position
        public int[] OwnProps;      // index in this document, per position

        public DOMDLinkedDoc(string ClassName, int NumProps)
        {
            this.ClassName = ClassName;
            LinkedProps = new int[Math.Max(NumProps, 0)];
            OwnProps = new int[Math.Max(NumProps, 0)];
        }

        public void SetName(string Name)
        {
            ClassName = Name;
        }

        public void SetLinkedProp(int Pos, int LinkedProp, int OwnProp)
        {
            if (Pos < 0 || Pos >= LinkedProps.Length)
                return;
            LinkedProps[Pos] = LinkedProp;
            OwnProps[Pos] = OwnProp;
        }
    }
}
