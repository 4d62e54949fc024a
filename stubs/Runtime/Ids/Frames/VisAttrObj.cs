// Stand-in for the com.obrivia runtime (written from the project's callers only):
// VisAttrObj, a visual style: it keeps the values it is given.
using System.Collections.Generic;

namespace com.obrivia.ids
{
    public partial class VisAttrObj
    {
        public int ControlType;
        public string Cursor = "";
        public int HeaderOffset;
        public int HorizontalScale;
        public int LetterSpacing;
        public string Mask = "";
        public int RowOffset;
        public int WordSpacing;

        private int flags;
        private Dictionary<string, object> values = new Dictionary<string, object>();

        public int Flags()
        {
            return flags;
        }

        public void set_Flags(int value)
        {
            flags = value;
        }

        private void Keep(string what, int idx, object value)
        {
            values[what + idx] = value;
        }

        public void set_Alignment(int idx, int value) { Keep("Alignment", idx, value); }
        public void set_BorderType(int idx, int value) { Keep("BorderType", idx, value); }
        public void set_CBorColor(int idx, int value) { Keep("CBorColor", idx, value); }
        public void set_CBorPadding(int idx, int value) { Keep("CBorPadding", idx, value); }
        public void set_CBorType(int idx, int value) { Keep("CBorType", idx, value); }
        public void set_CBorWidth(int idx, int value) { Keep("CBorWidth", idx, value); }
        public void set_Color(int idx, int value) { Keep("Color", idx, value); }
        public void set_Font(int idx, string value) { Keep("Font", idx, value); }
        public void set_GradCol(int idx, int value) { Keep("GradCol", idx, value); }
        public void set_GradDir(int idx, int value) { Keep("GradDir", idx, value); }
        public void set_Opacity(int idx, int value) { Keep("Opacity", idx, value); }
    }
}
