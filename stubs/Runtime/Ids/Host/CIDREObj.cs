// Stand-in for the com.obrivia runtime (written from the project's callers only):
// CIDREObj, the report/book engine behind an OBook frame. No report is drawn: the book
// keeps what it is told (boxes, sections, spans, rectangles, texts) so that the callers
// can read it back.
using System;
using System.Collections;
using com.obrivia.ids;

namespace com.obrivia.idre
{
    public partial class CIDREObj
    {
        private readonly BookOwner owner;
        private readonly Hashtable values = new Hashtable();
        public int FrIndex;
        public int PrintDestination;

        public partial class BookOwner
        {
            internal OBook Book;

            public void SetMainFrm(object w)
            {
                if (Book != null && w is WebEntryPoint) Book.MainFrm = (WebEntryPoint)w;
            }
        }

        public CIDREObj(OBook Book)
        {
            owner = new BookOwner();
            owner.Book = Book;
            if (Book != null) Book.BookObj = this;
        }

        public BookOwner Book
        {
            get { return owner; }
        }

        private void Keep(string key, object v) { values[key] = v; }
        private object Kept(string key) { return values[key]; }

        public void InitBook(int idx, int flags, string name, IMDBObj imdb, object vs) { Keep("book", name); Imdb = imdb; }
        public void InitHTML() { }
        public void InitReport(int idx, int flags) { Keep("report/" + idx, flags); Rep(idx); }
        public void InitSection(int idx, int report, int type, int a, int b, int c, int d, int e, string name) { Keep("section/" + idx, name); DefineSection(idx, report, type, a, c, e); }
        public void InitReportBox(int idx, int section, int a, int b, int c, int d, int e, int f, int g, int h, int i, int j, string name, int k, int l) { Keep("box/" + idx, name); DefineBox(section, idx, a, b, c, d); }
        public void InitBoxSpan(int idx, int box, int a, int b, int c, int d, int e, string text, string f, int g) { Keep("span/" + idx, text); DefineSpan(idx, box, text, f); }
        public void InitMastro(int idx, int a, int b, int c, int d, int e, int f) { Keep("mastro/" + idx, a); }
        public void InitMastroBox(int idx, int mastro, int a, int b, int c, int d, int e, int f, int g, int h, int i, int j, string name, int k, int l) { Keep("mastrobox/" + idx, name); DefineBox(mastro, -1, a, b, c, d); }
        public void SetSize(int kind, int n) { Keep("size/" + kind, n); }
        public void SetObjCode(int idx, string code) { Keep("code/" + idx, code); }
        public void SetRTCGuid(int idx, string guid) { Keep("guid/" + idx, guid); }
        public void SetSectionRendersInto(int section, int into) { Keep("into/" + section, into); }
        public void SetSubReportBox(int box, int report) { Keep("sub/" + box, report); Rep(box).SubBox = report; }
        public void SetBoxNextBox(int box, int next) { Keep("next/" + box, next); }
        public void SetHTMLValidate(object a, object b) { }
        public void SetReportQuery(int report, IDConnection db, int type, string sql, string name) { Keep("query/" + report, sql); Rep(report).Table = type; }
        public void set_BoxFlag(int box, int flag, bool value) { Keep("boxflag/" + box + "/" + flag, value); BoxState b = Cur(box); if (b != null) b.Flags[flag] = value; }
        public void set_BoxRect(int box, int which, object value) { Keep("boxrect/" + box + "/" + which, value); BoxState b = Cur(box); if (b != null && which >= 1 && which <= 4) b.Rect[which] = Dbl(value); }
        public object BoxRect(int box, int which) { BoxState b = Cur(box); if (b != null && which >= 1 && which <= 4) return b.Rect[which]; return Num(Kept("boxrect/" + box + "/" + which)); }
        public void set_BoxVisible(int box, bool value) { Keep("boxvis/" + box, value); BoxState b = Cur(box); if (b != null) b.Visible = value; }
        public void set_BoxVisProp(int box, int prop, bool value) { Keep("boxvisprop/" + box + "/" + prop, value); }
        public void set_BoxVisualStyle(int box, int style) { Keep("boxstyle/" + box, style); }
        public void set_MastroOrientation(int mastro, int value) { Keep("morient/" + mastro, value); }
        public void set_MastroRect(int mastro, int which, object value) { Keep("mrect/" + mastro + "/" + which, value); }
        public object MastroRect(int mastro, int which) { return Num(Kept("mrect/" + mastro + "/" + which)); }
        public void set_SectionHeight(int section, object value) { Keep("sheight/" + section, value); SectionDef sd = Sec(section); if (sd != null) sd.Height = Dbl(value); }
        public void set_SectionVisible(int section, bool value) { Keep("svis/" + section, value); SectionDef sd = Sec(section); if (sd != null) sd.Visible = value; }
        public void set_SpanText(int span, string text) { Keep("span/" + span, text); SpanDef sp = SpanOf(span); if (sp != null) { BoxState b = Cur(sp.Box); if (b != null) b.Text = text ?? ""; } }
        public IDVariant GetReportColumn(int report, string column) { IDVariant rv = RowColumn(report, column); if (rv != null) return rv; object v = Kept("col/" + report + "/" + column); return v == null ? new IDVariant() : new IDVariant(v); }
        public string GetWebFileName() { return ""; }
        public void RefreshBook(int a, int b) { }
        public void UpdateBook() { }
        public void PrintBook(int a, int b) { }
        public void ShowDragBox() { }

        private static int Num(object v)
        {
            if (v == null) return 0;
            if (v is IDVariant) return ((IDVariant)v).intValue();
            try { return Convert.ToInt32(v); } catch (Exception) { return 0; }
        }
    }
}
