// Stand-in for the com.obrivia runtime (written from the project's callers only):
// the report engine behind OBook as far as the RTC Designer's editors use it. A report reads
// the rows of its in-memory result set (SetReportQuery); its sections are formatted once
// (headers) or once per row (detail, type 4), each time firing the form's OnFormattingSection
// so the form sets the boxes' rectangles, visibility and span texts for that row
// (GetReportColumn reads the row). The book is drawn as plain absolutely positioned HTML boxes
// (millimetres to CSS pixels); a box is a button (OnMouseClick, then Activated), and a box the
// form lets move or resize (flags 8388608/16777216/33554432) has an input "x;y;w;h" in mm
// whose change fires OnBoxTransform.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using com.obrivia.ids;

namespace com.obrivia.idre
{
    public partial class CIDREObj
    {
        [Serializable]
        internal class ReportDef
        {
            public int Idx, Table = -1, SubBox, Row = -1;
            public List<SectionDef> Sections = new List<SectionDef>();
        }

        [Serializable]
        internal class SectionDef
        {
            public int Idx, Type, Columns, Flags;
            public double Height;
            public bool Visible = true;
            public List<BoxState> Boxes = new List<BoxState>();
        }

        [Serializable]
        internal class SpanDef
        {
            public int Box;
            public string Text = "", Expr = "";
        }

        [Serializable]
        internal class BoxState
        {
            public int Idx;
            public double[] Rect = new double[5];
            public bool Visible = true;
            public string Text = "";
            public Dictionary<int, bool> Flags = new Dictionary<int, bool>();

            public BoxState Copy()
            {
                BoxState b = (BoxState)MemberwiseClone();
                b.Rect = (double[])Rect.Clone();
                b.Flags = new Dictionary<int, bool>(Flags);
                return b;
            }
        }

        internal IMDBObj Imdb;
        internal readonly List<ReportDef> Reports = new List<ReportDef>();
        private readonly Dictionary<int, SectionDef> sections = new Dictionary<int, SectionDef>();
        internal readonly Dictionary<int, BoxState> Boxes = new Dictionary<int, BoxState>();
        private readonly Dictionary<int, SpanDef> spans = new Dictionary<int, SpanDef>();
        // the boxes of the section being formatted (their state for the current row)
        internal Dictionary<int, BoxState> RowBoxes;

        internal ReportDef Rep(int idx)
        {
            foreach (ReportDef r in Reports) if (r.Idx == idx) return r;
            ReportDef n = new ReportDef();
            n.Idx = idx;
            Reports.Add(n);
            return n;
        }

        private ReportDef FindRep(int idx)
        {
            foreach (ReportDef r in Reports) if (r.Idx == idx) return r;
            return null;
        }

        private SectionDef Sec(int idx)
        {
            SectionDef s;
            return sections.TryGetValue(idx, out s) ? s : null;
        }

        private SpanDef SpanOf(int idx)
        {
            SpanDef s;
            return spans.TryGetValue(idx, out s) ? s : null;
        }

        internal SpanDef SpanOfBox(int box)
        {
            foreach (SpanDef s in spans.Values) if (s.Box == box) return s;
            return null;
        }

        private void DefineSection(int report, int section, int height, int columns, int type, int flags)
        {
            SectionDef s = new SectionDef();
            s.Idx = section;
            s.Type = type;
            s.Columns = columns;
            s.Flags = flags;
            s.Height = height / 100.0;
            sections[section] = s;
            Rep(report).Sections.Add(s);
        }

        private void DefineBox(int box, int section, int x, int y, int w, int h)
        {
            BoxState b = new BoxState();
            b.Idx = box;
            b.Rect[1] = x / 100.0;
            b.Rect[2] = y / 100.0;
            b.Rect[3] = w / 100.0;
            b.Rect[4] = h / 100.0;
            Boxes[box] = b;
            SectionDef s = Sec(section);
            if (s != null) s.Boxes.Add(b);
        }

        private void DefineSpan(int box, int span, string text, string expr)
        {
            SpanDef s = new SpanDef();
            s.Box = box;
            s.Text = text ?? "";
            s.Expr = expr ?? "";
            spans[span] = s;
            BoxState b;
            if (Boxes.TryGetValue(box, out b)) b.Text = s.Text;
        }

        // the state a setter changes: the row's copy while its section is formatted
        private BoxState Cur(int box)
        {
            BoxState b;
            if (RowBoxes != null && RowBoxes.TryGetValue(box, out b)) return b;
            return Boxes.TryGetValue(box, out b) ? b : null;
        }

        // a column of the report's current row; null for a report without rows of its own
        private IDVariant RowColumn(int report, string column)
        {
            ReportDef r = FindRep(report);
            if (r == null || r.Table < 0 || Imdb == null) return null;
            if (r.Row < 0 || r.Row >= Imdb.TblNumRows(r.Table)) return new IDVariant();
            int f = Imdb.FindField(r.Table, column);
            return f < 0 ? new IDVariant() : Imdb.ValueAt(r.Table, f, r.Row);
        }

        internal string BoxCode(int box)
        {
            object v = Kept("code/" + box);
            return v == null ? "" : v.ToString();
        }

        private static double Dbl(object v)
        {
            if (v == null) return 0;
            if (v is IDVariant) return ((IDVariant)v).dblValue();
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); } catch (Exception) { return 0; }
        }
    }
}

namespace com.obrivia.ids
{
    using com.obrivia.idre;

    public partial class OBook
    {
        private const double PxPerMM = 96.0 / 25.4;
        // values of the rectangle inputs as last drawn (a changed one is a transform)
        private Dictionary<string, string> drawnRects = new Dictionary<string, string>();

        private static string N(double v)
        {
            return Math.Round(v, 2).ToString(CultureInfo.InvariantCulture);
        }

        private static string Px(double mm)
        {
            return Math.Round(mm * PxPerMM).ToString(CultureInfo.InvariantCulture) + "px";
        }

        internal override void RenderHtml(StringBuilder sb)
        {
            if (!Visible || !FirstRender(sb)) return;
            if (FrIndex == 0 && BookObj != null) FrIndex = BookObj.FrIndex;
            sb.Append("<div class=\"obook\" id=\"").Append(Prefix).Append("\" style=\"position:relative;overflow:auto;border:1px solid #ccc;width:")
              .Append(Width > 0 ? Width : 600).Append("px;height:").Append(Height > 0 ? Height : 400).Append("px\">\n");
            CIDREObj b = BookObj;
            if (b != null && Form != null)
            {
                drawnRects = new Dictionary<string, string>();
                try { Form.OnFormattingPage(this, 1); } catch (Exception ex) { Log("OnFormattingPage", ex); }
                foreach (CIDREObj.ReportDef r in b.Reports.ToArray())
                    if (r.SubBox == 0) RenderReport(sb, b, r, 0, 0);
            }
            sb.Append("</div>\n");
        }

        private void Log(string where, Exception ex)
        {
            if (MainFrm != null) MainFrm.ErrObj.ProcError(Parent != null ? Parent.GetType().Name : "OBook", where, ex);
        }

        // Draws a report at (x, y) mm: its header sections once, its detail sections per row.
        // Detail sections with flag 16777216 all draw at the same place (their boxes carry their
        // own positions); sections of more columns go across, the others down.
        private double RenderReport(StringBuilder sb, CIDREObj b, CIDREObj.ReportDef r, double x, double y)
        {
            try { Form.OnIMDBUpdate(this, r.Idx); } catch (Exception ex) { Log("OnIMDBUpdate", ex); }
            int rows = r.Table >= 0 && b.Imdb != null ? b.Imdb.TblNumRows(r.Table) : 0;
            double cx = x, cy = y;
            r.Row = rows > 0 ? 0 : -1;
            foreach (CIDREObj.SectionDef s in r.Sections)
                if (s.Type != 4) cy += RenderSection(sb, b, r, s, cx, cy);
            for (int i = 0; i < rows; i++)
            {
                r.Row = i;
                foreach (CIDREObj.SectionDef s in r.Sections)
                {
                    if (s.Type != 4) continue;
                    double w;
                    double h = RenderSection(sb, b, r, s, cx, cy, out w);
                    if ((s.Flags & 16777216) != 0) continue;
                    if (s.Columns > 1) cx += w;
                    else cy += h;
                }
            }
            return cy - y;
        }

        private double RenderSection(StringBuilder sb, CIDREObj b, CIDREObj.ReportDef r, CIDREObj.SectionDef s, double x, double y)
        {
            double w;
            return RenderSection(sb, b, r, s, x, y, out w);
        }

        private double RenderSection(StringBuilder sb, CIDREObj b, CIDREObj.ReportDef r, CIDREObj.SectionDef s, double x, double y, out double width)
        {
            width = 0;
            Dictionary<int, CIDREObj.BoxState> outer = b.RowBoxes;
            Dictionary<int, CIDREObj.BoxState> row = new Dictionary<int, CIDREObj.BoxState>();
            foreach (CIDREObj.BoxState d in s.Boxes)
            {
                CIDREObj.BoxState c = d.Copy();
                CIDREObj.SpanDef sp = b.SpanOfBox(d.Idx);
                if (sp != null && sp.Expr.StartsWith("::"))
                    c.Text = b.GetReportColumn(r.Idx, sp.Expr.Substring(2)).stringValue();
                row[d.Idx] = c;
            }
            b.RowBoxes = row;
            try
            {
                try { Form.OnFormattingSection(this, s.Idx); } catch (Exception ex) { Log("OnFormattingSection", ex); }
                if (!s.Visible) return 0;
                foreach (CIDREObj.BoxState c in row.Values)
                {
                    if (!c.Visible) continue;
                    width = Math.Max(width, c.Rect[1] + c.Rect[3]);
                    string id = c.Idx + "_" + r.Idx + "_" + r.Row;
                    sb.Append("<div class=\"box\" style=\"position:absolute;left:").Append(Px(x + c.Rect[1])).Append(";top:").Append(Px(y + c.Rect[2]))
                      .Append(";width:").Append(Px(c.Rect[3])).Append(";height:").Append(Px(c.Rect[4])).Append(";border:1px dotted #99a;overflow:hidden\">");
                    sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("k").Append(id).Append("\" value=\"1\">").Append(Enc(c.Text)).Append("</button>");
                    bool f1, f2, f3;
                    if ((c.Flags.TryGetValue(8388608, out f1) && f1) || (c.Flags.TryGetValue(16777216, out f2) && f2) || (c.Flags.TryGetValue(33554432, out f3) && f3))
                    {
                        string v = N(c.Rect[1]) + ";" + N(c.Rect[2]) + ";" + N(c.Rect[3]) + ";" + N(c.Rect[4]);
                        drawnRects[Prefix + "t" + id] = v;
                        sb.Append("<input name=\"").Append(Prefix).Append("t").Append(id).Append("\" value=\"").Append(v).Append("\" size=\"14\">");
                    }
                    foreach (CIDREObj.ReportDef sub in b.Reports.ToArray())
                        if (sub.SubBox == c.Idx && sub != r)
                        {
                            int keep = r.Row;
                            RenderReport(sb, b, sub, x + c.Rect[1], y + c.Rect[2]);
                            r.Row = keep;
                            b.RowBoxes = row;
                        }
                    sb.Append("</div>\n");
                }
                try { Form.OnAfterFormattingSection(this, s.Idx); } catch (Exception ex) { Log("OnAfterFormattingSection", ex); }
                return s.Height;
            }
            finally
            {
                b.RowBoxes = outer;
            }
        }

        // A changed rectangle fires OnBoxTransform; else a box button fires OnMouseClick and,
        // unless cancelled, Activated. The box's report is on the clicked row, the others on none.
        internal override void ApplyPost(NameValueCollection form)
        {
            if (!Visible || BookObj == null || Form == null || !FirstPost(form)) return;
            if (FrIndex == 0) FrIndex = BookObj.FrIndex;
            foreach (string k in form.AllKeys)
            {
                if (k == null || !k.StartsWith(Prefix + "t")) continue;
                string old;
                if (!drawnRects.TryGetValue(k, out old) || old == form[k]) continue;
                string[] v = form[k].Split(';');
                double nx, ny, nw, nh;
                if (v.Length != 4 || !double.TryParse(v[0], NumberStyles.Float, CultureInfo.InvariantCulture, out nx) || !double.TryParse(v[1], NumberStyles.Float, CultureInfo.InvariantCulture, out ny)
                    || !double.TryParse(v[2], NumberStyles.Float, CultureInfo.InvariantCulture, out nw) || !double.TryParse(v[3], NumberStyles.Float, CultureInfo.InvariantCulture, out nh)) continue;
                int box = OnRow(k.Substring(Prefix.Length + 1));
                if (box < 0) continue;
                drawnRects[k] = form[k];
                try { Form.OnBoxTransform(this, new IDVariant(box), new IDVariant(nx), new IDVariant(ny), new IDVariant(nw), new IDVariant(nh), new IDVariant(0)); } catch (Exception ex) { Log("OnBoxTransform", ex); }
                return;
            }
            foreach (string k in form.AllKeys)
            {
                if (k == null || !k.StartsWith(Prefix + "k")) continue;
                int box = OnRow(k.Substring(Prefix.Length + 1));
                if (box < 0) continue;
                CIDREObj.BoxState c;
                double bx = 0, by = 0;
                if (BookObj.Boxes.TryGetValue(box, out c)) { bx = c.Rect[1]; by = c.Rect[2]; }
                IDVariant cancel = new IDVariant(0);
                try
                {
                    Form.OnMouseClick(this, new IDVariant(1), new IDVariant(bx), new IDVariant(by), new IDVariant(0), new IDVariant(0), new IDVariant(box), cancel);
                    if (!cancel.booleanValue()) Form.Activated(this, box, BookObj.BoxCode(box));
                }
                catch (Exception ex)
                {
                    Log("OnMouseClick", ex);
                }
                return;
            }
        }

        // "<box>_<report>_<row>": puts the reports on that row (others on none), returns the box
        private int OnRow(string id)
        {
            string[] p = id.Split('_');
            int box, rep, row;
            if (p.Length != 3 || !int.TryParse(p[0], out box) || !int.TryParse(p[1], out rep) || !int.TryParse(p[2], out row)) return -1;
            foreach (CIDREObj.ReportDef r in BookObj.Reports) r.Row = r.Idx == rep ? row : -1;
            return box;
        }
    }
}
