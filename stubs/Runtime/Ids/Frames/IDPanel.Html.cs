// Stand-in for the com.obrivia runtime (written from the project's callers only):
// plain HTML rendering of a panel and the handling of its part of a POST.
// Input names: <prefix>v<field>_<row> value, <prefix>a<field>_<row> field click,
// <prefix>row_<row> row selection, <prefix>c<cmd> panel command, <prefix>key Enter key.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;
using com.obrivia.doc;

namespace com.obrivia.ids
{
    public partial class IDPanel
    {
        // ---- rendering ----

        internal override void RenderHtml(StringBuilder sb)
        {
            if (!Visible || !FirstRender(sb)) return;
            if (IsDocPanel) { RefreshRows(); PruneOriginals(); }
            RefreshLookups();
            int n = RowCount();
            if (pos > n) pos = n;
            if (pos == 0 && n > 0) pos = 1;
            string p = Prefix;
            sb.Append("<div class=\"idpanel ").Append(listLayout ? "list" : "form").Append("\" id=\"").Append(p).Append("\">\n");
            // Enter in an input of the panel submits this (first) button: OnFrameKeyPress
            sb.Append("<button type=\"submit\" name=\"").Append(p).Append("key\" value=\"13\" tabindex=\"-1\" style=\"position:absolute;left:-9999px;width:1px;height:1px\"></button>\n");
            if (listLayout) RenderList(sb, n);
            else RenderForm(sb, n);
            RenderToolbar(sb, n);
            sb.Append("</div>\n");
            foreach (IDPanelField f in fields) f.ErrorText = "";
        }

        private void RenderForm(StringBuilder sb, int n)
        {
            Snapshot snap = null;
            if (n > 0)
            {
                snap = new Snapshot(this);
                renderRow = pos;
                if (Form != null) Fire(delegate { Form.DynamicProperties(this); });
            }
            try
            {
                sb.Append("<table class=\"pform\">\n");
                int lastGroup = -1;
                foreach (IDPanelField f in fields)
                {
                    if (!f.IsVisible) continue;
                    if (f.Group >= 0 && f.Group != lastGroup && f.Group < groups.Count && groups[f.Group].Header != "")
                    {
                        sb.Append("<tr class=\"pgroup\"><td colspan=\"2\">").Append(groups[f.Group].Header).Append("</td></tr>\n");
                    }
                    lastGroup = f.Group;
                    if (!IsPicture(f)) RenderFormField(sb, f, pos, n);
                }
                sb.Append("</table>\n");
                RenderPictures(sb, pos);
            }
            finally
            {
                renderRow = 0;
                if (snap != null) snap.Restore();
            }
        }

        private void RenderFormField(StringBuilder sb, IDPanelField f, int row, int n)
        {
            string title = f.ToolTip != "" ? " title=\"" + Attr(f.ToolTip) + "\"" : "";
            if (!f.IsBound)
            {
                if (f.IsActivable)
                {
                    sb.Append("<tr><td></td><td>");
                    RenderButton(sb, f, row, f.Header, title);
                    sb.Append("</td></tr>\n");
                }
                else if (f.Header != "")
                {
                    sb.Append("<tr><td colspan=\"2\" class=\"pstatic\"").Append(title).Append(">").Append(f.Header).Append("</td></tr>\n");
                }
                return;
            }
            string header = f.Header != "" ? f.Header : f.AbbrHeader[1];
            sb.Append("<tr><th").Append(title).Append(">").Append(Enc(header)).Append("</th><td>");
            if (n > 0) RenderCell(sb, f, row, title);
            if (f.ErrorText != "") sb.Append(" <span class=\"perror\">").Append(Enc(f.ErrorText)).Append("</span>");
            sb.Append("</td></tr>\n");
        }

        // A static field showing an image or a colour (its image files are not served here): a
        // plain box at its form-layout rectangle, with its background colour and the image's name.
        // It is an image input, so a click posts where it fell: OnMouseClick gets panel
        // coordinates (the field's left/top plus its 4-pixel border plus the point in the box).
        private static bool IsPicture(IDPanelField f)
        {
            return !f.IsBound && !f.IsActivable && f.Header == "" && (f.Image != "" || f.BackColor >= 0);
        }

        private void RenderPictures(StringBuilder sb, int row)
        {
            List<IDPanelField> pics = new List<IDPanelField>();
            int right = 0, bottom = 0;
            foreach (IDPanelField f in fields)
            {
                if (!f.IsVisible || !IsPicture(f) || ObjRect(SF_FIELDS, f.Index, 2, 1) <= 0 || ObjRect(SF_FIELDS, f.Index, 3, 1) <= 0) continue;
                pics.Add(f);
                right = Math.Max(right, ObjRect(SF_FIELDS, f.Index, 0, 1) + ObjRect(SF_FIELDS, f.Index, 2, 1));
                bottom = Math.Max(bottom, ObjRect(SF_FIELDS, f.Index, 1, 1) + ObjRect(SF_FIELDS, f.Index, 3, 1));
            }
            if (pics.Count == 0) return;
            // larger boxes first, so markers stay on top of what they mark
            pics.Sort(delegate (IDPanelField a, IDPanelField b) { return (ObjRect(SF_FIELDS, b.Index, 2, 1) * ObjRect(SF_FIELDS, b.Index, 3, 1)).CompareTo(ObjRect(SF_FIELDS, a.Index, 2, 1) * ObjRect(SF_FIELDS, a.Index, 3, 1)); });
            sb.Append("<div class=\"ppictures\" style=\"position:relative;width:").Append(right).Append("px;height:").Append(bottom).Append("px\">\n");
            foreach (IDPanelField f in pics)
            {
                int x = ObjRect(SF_FIELDS, f.Index, 0, 1), y = ObjRect(SF_FIELDS, f.Index, 1, 1), w = ObjRect(SF_FIELDS, f.Index, 2, 1), h = ObjRect(SF_FIELDS, f.Index, 3, 1);
                string svg = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"" + w + "\" height=\"" + h + "\"><rect x=\"0.5\" y=\"0.5\" width=\"" + (w - 1) + "\" height=\"" + (h - 1) + "\" fill=\"" + (f.BackColor >= 0 ? Color(f.BackColor) : "none") + "\" stroke=\"#555\"/>"
                    + (w >= 40 && h >= 12 && f.Image != "" ? "<text x=\"3\" y=\"11\" font-size=\"9\" font-family=\"sans-serif\">" + Enc(f.Image) + "</text>" : "") + "</svg>";
                sb.Append("<input type=\"image\" name=\"").Append(Prefix).Append("m").Append(f.Index).Append("_").Append(row).Append("\" alt=\"").Append(Attr(f.Image)).Append("\"");
                if (f.ToolTip != "") sb.Append(" title=\"").Append(Attr(f.ToolTip)).Append("\"");
                sb.Append(" src=\"data:image/svg+xml;base64,").Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(svg))).Append("\"");
                sb.Append(" style=\"position:absolute;left:").Append(x).Append("px;top:").Append(y).Append("px;width:").Append(w).Append("px;height:").Append(h).Append("px;border:0;padding:0\">\n");
            }
            sb.Append("</div>\n");
        }

        private void RenderList(StringBuilder sb, int n)
        {
            // fields outside the grid: texts and panel buttons above it
            List<IDPanelField> cols = new List<IDPanelField>();
            StringBuilder outside = new StringBuilder();
            foreach (IDPanelField f in fields)
            {
                if (!f.IsVisible) continue;
                if (f.InList) { cols.Add(f); continue; }
                string title = f.ToolTip != "" ? " title=\"" + Attr(f.ToolTip) + "\"" : "";
                if (f.IsActivable) { RenderButton(outside, f, pos, f.Header, title); outside.Append(" "); }
                else if (!f.IsBound && f.Header != "") outside.Append("<div class=\"pstatic\"").Append(title).Append(">").Append(f.Header).Append("</div>\n");
            }
            if (outside.Length > 0) sb.Append("<div class=\"ptop\">").Append(outside).Append("</div>\n");
            sb.Append("<table class=\"plist\" border=\"1\">\n<tr>");
            sb.Append("<th></th>");
            foreach (IDPanelField f in cols)
            {
                string h = f.AbbrHeader[0] != "" ? f.AbbrHeader[0] : f.Header;
                sb.Append("<th").Append(f.ToolTip != "" ? " title=\"" + Attr(f.ToolTip) + "\"" : "").Append(">").Append(Enc(h)).Append("</th>");
            }
            sb.Append("</tr>\n");
            for (int r = 1; r <= n; r++)
            {
                Snapshot snap = new Snapshot(this);
                renderRow = r;
                if (IsImdbPanel) imdb.FrSetCursor(MainQuery.RsTable, r - 1);
                UpdateCurrentRowTable();
                if (Form != null) Fire(delegate { Form.DynamicProperties(this); });
                try
                {
                    sb.Append("<tr").Append(r == pos ? " class=\"pcur\"" : "").Append(">");
                    sb.Append("<td><button type=\"submit\" name=\"").Append(Prefix).Append("row_").Append(r).Append("\" value=\"1\">").Append(r == pos ? "&#9654;" : "&#8250;").Append("</button></td>");
                    foreach (IDPanelField f in cols)
                    {
                        string style = f.BackColor >= 0 ? " style=\"background-color:" + Color(f.BackColor) + "\"" : "";
                        sb.Append("<td").Append(style).Append(">");
                        if (f.IsVisible) RenderCell(sb, f, r, "");
                        sb.Append("</td>");
                    }
                    sb.Append("</tr>\n");
                }
                finally
                {
                    renderRow = 0;
                    snap.Restore();
                }
            }
            if (IsImdbPanel && pos > 0) imdb.FrSetCursor(MainQuery.RsTable, pos - 1);
            UpdateCurrentRowTable();
            sb.Append("</table>\n");
            if (n == 0) sb.Append("<div class=\"pempty\">(nessun dato)</div>\n");
        }

        // one cell: a button for a clickable field, an input for an editable one, else text
        private void RenderCell(StringBuilder sb, IDPanelField f, int row, string title)
        {
            IDVariant v = GetCell(row, f);
            if (f.DataType == DT_BLOB)
            {
                RenderBlob(sb, f, row, title);
                return;
            }
            if (f.Activator > 0 && f.IsBound)
            {
                // a data field with an activator (SetFieldActivator): its value, then the
                // activator's button, whose click activates the field
                int flags = f.Flags;
                f.Activator = -f.Activator;
                f.Flags &= ~IDCol.FLF_ACTIVABLE;
                try { RenderCell(sb, f, row, title); }
                finally { f.Activator = -f.Activator; f.Flags = flags; }
                sb.Append(' ');
                RenderButton(sb, f, row, "&#8230;", title);
                return;
            }
            if (f.IsActivable)
            {
                string label = f.ValueName(v);
                if (label == "") label = f.Header;
                if (label == "") label = "&#187;";
                RenderButton(sb, f, row, label, title);
                return;
            }
            string name = Prefix + "v" + f.Index + "_" + row;
            string autofocus = f.Index == focusField && !listLayout ? " autofocus" : "";
            if (f.IsEnabled(listLayout ? 0 : 1))
            {
                if (f.ValueList.Count > 0)
                {
                    string cur = Format(f, v);
                    bool found = false;
                    sb.Append("<select name=\"").Append(name).Append("\"").Append(title).Append(autofocus).Append(">");
                    foreach (IDPanelValueItem it in f.ValueList)
                    {
                        string iv = it.Value.stringValue();
                        bool sel = iv == cur;
                        found |= sel;
                        sb.Append("<option value=\"").Append(Attr(iv)).Append("\"").Append(sel ? " selected" : "").Append(">").Append(Enc(it.Name)).Append("</option>");
                    }
                    if (!found) sb.Append("<option value=\"").Append(Attr(cur)).Append("\" selected>").Append(Enc(cur)).Append("</option>");
                    sb.Append("</select>");
                }
                else if (!listLayout && (f.DataType == DOMDProp.MEMO || f.MaxLength > 255) && !IsPassword(f))
                {
                    sb.Append("<textarea name=\"").Append(name).Append("\" rows=\"3\" cols=\"50\"").Append(title).Append(autofocus).Append(">").Append(Enc(Format(f, v))).Append("</textarea>");
                }
                else
                {
                    string type = IsPassword(f) ? "password" : "text";
                    sb.Append("<input type=\"").Append(type).Append("\" name=\"").Append(name).Append("\" value=\"").Append(Attr(Format(f, v))).Append("\"");
                    if (f.MaxLength > 0 && f.DataType == IDVariant.STRING && f.MaxLength <= 255) sb.Append(" maxlength=\"").Append(f.MaxLength).Append("\"");
                    if (f.Watermark != "") sb.Append(" placeholder=\"").Append(Attr(f.Watermark)).Append("\"");
                    sb.Append(title).Append(autofocus).Append(">");
                }
            }
            else
            {
                // the mask "=" marks a value the code builds as markup (004's RoleItem OBJECTNAME)
                string text = IsPassword(f) ? "" : f.Text ?? f.ValueName(v);
                sb.Append("<span class=\"pvalue\"").Append(title).Append(">").Append(f.Mask == "=" ? text : Enc(text)).Append("</span>");
            }
        }

        private void RenderButton(StringBuilder sb, IDPanelField f, int row, string label, string title)
        {
            if (string.IsNullOrEmpty(label)) label = "&#187;";
            sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("a").Append(f.Index).Append("_").Append(row).Append("\" value=\"1\"").Append(title).Append(">").Append(label).Append("</button>");
        }

        private void RenderToolbar(StringBuilder sb, int n)
        {
            List<int> cmds = new List<int>();
            bool data = IsDocPanel || IsImdbPanel;
            // save/cancel/refresh only where the form has no buttons of its own
            bool ownButtons = false;
            foreach (IDPanelField f in fields) if (f.IsVisible && f.IsActivable && !f.IsBound) ownButtons = true;
            if (data && !listLayout && n > 1) { cmds.Add(CMD_FIRST); cmds.Add(CMD_PREV); cmds.Add(CMD_NEXT); cmds.Add(CMD_LAST); }
            if (IsDocPanel && !ownButtons && originals.Count > 0) { cmds.Add(CMD_UNDO); cmds.Add(CMD_COMMIT); }
            if (IsDocPanel && listLayout && !ownButtons) cmds.Add(CMD_REFRESH);
            if (cmds.Count == 0) return;
            sb.Append("<div class=\"ptoolbar\">");
            if (!listLayout && n > 1) sb.Append("<span>").Append(pos).Append(" / ").Append(n).Append("</span> ");
            foreach (int c in cmds)
            {
                if (!CommandEnabled(c)) continue;
                sb.Append("<button type=\"submit\" name=\"").Append(Prefix).Append("c").Append(c).Append("\" value=\"1\">").Append(CommandName(c)).Append("</button> ");
            }
            sb.Append("</div>\n");
        }

        private static string CommandName(int c)
        {
            switch (c)
            {
                case CMD_FIRST: return "|&lt;";
                case CMD_PREV: return "&lt;";
                case CMD_NEXT: return "&gt;";
                case CMD_LAST: return "&gt;|";
                case CMD_UNDO: return "Annulla";
                case CMD_COMMIT: return "Salva";
                case CMD_REFRESH: return "Aggiorna";
                case CMD_INSERT: return "Nuovo";
                case CMD_DELETE: return "Elimina";
            }
            return c.ToString();
        }

        private static bool IsPassword(IDPanelField f)
        {
            return f.Code.ToUpperInvariant().Contains("PASS") || f.Code.ToUpperInvariant().Contains("PWD");
        }

        private static string Color(int c)
        {
            return "#" + (c & 0xff).ToString("x2") + ((c >> 8) & 0xff).ToString("x2") + ((c >> 16) & 0xff).ToString("x2");
        }

        // text form of a value, as rendered in an input and compared with the posted one; a date value
        // takes the type of a date, time or date-time field (a date-time at 00:00 shows its time)
        internal static string Format(IDPanelField f, IDVariant v)
        {
            if (v != null && f.DataType >= IDVariant.DATE && f.DataType <= IDVariant.DATETIME && v.objValue() is DateTime) v = new IDVariant(v, f.DataType);
            return v == null ? "" : (v.stringValue() ?? "");
        }

        // typed value from posted text
        internal static IDVariant Parse(IDPanelField f, string s)
        {
            s = s ?? "";
            foreach (IDPanelValueItem it in f.ValueList)
            {
                if (it.Value.stringValue() == s) return new IDVariant(it.Value);
            }
            // an emptied input is null, as the runtime's panels give it (filters test IsNull)
            if (s.Length == 0) return new IDVariant();
            switch (f.DataType)
            {
                case IDVariant.INTEGER: case IDVariant.FLOAT: case IDVariant.DATETIME3: case IDVariant.DECIMAL: case IDVariant.DATE: case IDVariant.TIME: case IDVariant.DATETIME: case IDVariant.BOOLEAN:
                    string t = s.Trim();
                    if (t == "") return new IDVariant();
                    IDVariant v = new IDVariant((object)t, f.DataType);
                    return v.isNull() ? new IDVariant(s) : v;
            }
            return new IDVariant(s);
        }

        // ---- POST ----

        internal override void ApplyPost(NameValueCollection form)
        {
            if (!Visible || form == null || !FirstPost(form)) return;
            string p = Prefix;
            if (IsDocPanel) RefreshRows();
            int n = RowCount();
            List<int> changedRows = new List<int>();
            Dictionary<int, List<KeyValuePair<IDPanelField, IDVariant>>> olds = new Dictionary<int, List<KeyValuePair<IDPanelField, IDVariant>>>();
            string click = null;
            foreach (string key in form.AllKeys)
            {
                if (key == null || !key.StartsWith(p, StringComparison.Ordinal)) continue;
                string rest = key.Substring(p.Length);
                if (!rest.StartsWith("v", StringComparison.Ordinal))
                {
                    if (click == null) click = rest;
                    continue;
                }
                int fi, row;
                if (!ParseFieldRow(rest.Substring(1), out fi, out row)) continue;
                if (fi < 0 || fi >= fields.Count || row < 1 || row > n) continue;
                IDPanelField f = fields[fi];
                if (!f.IsVisible || !f.IsEnabled(listLayout ? 0 : 1)) continue;
                IDVariant old = GetCell(row, f);
                string posted = form[key] ?? "";
                if (posted == Format(f, old)) continue;
                if (f.MaxLength > 0 && f.DataType == IDVariant.STRING && posted.Length > f.MaxLength) posted = posted.Substring(0, f.MaxLength);
                if (row != pos) SetPos(row, true);
                bool rowWasModified = changedRows.Contains(row);
                SetCell(row, f, Parse(f, posted));
                IDVariant cancel = new IDVariant(0);
                IDVariant col = new IDVariant(fi);
                if (Form != null) Fire(delegate { Form.ValidateCell(this, col, new IDVariant(-1), cancel, new IDVariant(-1), new IDVariant(rowWasModified ? -1 : 0), new IDVariant(status == STATUS_NEW ? -1 : 0)); });
                if (cancel.booleanValue())
                {
                    SetCell(row, f, old);
                    continue;
                }
                if (!rowWasModified) changedRows.Add(row);
                if (!olds.ContainsKey(row)) olds[row] = new List<KeyValuePair<IDPanelField, IDVariant>>();
                olds[row].Add(new KeyValuePair<IDPanelField, IDVariant>(f, old));
            }
            int kept = 0;
            foreach (int row in changedRows)
            {
                if (row != pos) SetPos(row, true);
                IDVariant cancel = new IDVariant(0);
                if (Form != null) Fire(delegate { Form.ValidateRow(this, cancel); });
                if (cancel.booleanValue())
                {
                    List<KeyValuePair<IDPanelField, IDVariant>> l = olds[row];
                    for (int i = l.Count - 1; i >= 0; i--) SetCell(row, l[i].Key, l[i].Value);
                }
                else
                {
                    kept++;
                    // a row of an in-memory table is updated as it is typed (AfterCommit below)
                    if (IsImdbPanel && Form != null) { UpdateCurrentRowTable(); Fire(delegate { Form.AfterUpdate(this); }); }
                }
            }
            // rows of an in-memory table are written as they are typed: they commit at once
            if (IsImdbPanel && kept > 0 && Form != null)
            {
                IDVariant done = new IDVariant(kept), errs = new IDVariant(0);
                Fire(delegate { Form.AfterCommit(this, done, errs); });
            }
            // a panel of documents whose commit command is switched off (004's ConfigurazioneRuoli)
            // has no other way to save: its rows are saved as they are typed
            if (IsDocPanel && kept > 0 && !CommandEnabled(CMD_COMMIT)) Commit();
            // an image input posts <name>.x and <name>.y: the click carries both
            if (click != null && click.StartsWith("m", StringComparison.Ordinal) && (click.EndsWith(".x", StringComparison.Ordinal) || click.EndsWith(".y", StringComparison.Ordinal)))
            {
                string b = click.Substring(0, click.Length - 2);
                click = b + ":" + form[p + b + ".x"] + ":" + form[p + b + ".y"];
            }
            ApplyFiles(n);
            if (click != null) ApplyClick(click, n);
        }

        private static bool ParseFieldRow(string s, out int field, out int row)
        {
            field = row = -1;
            int u = s.IndexOf('_');
            if (u < 0) return false;
            return int.TryParse(s.Substring(0, u), out field) && int.TryParse(s.Substring(u + 1), out row);
        }

        private void ApplyClick(string what, int n)
        {
            int fi, row, cmd;
            if (what == "key")
            {
                IDVariant skip = new IDVariant(0);
                if (Form != null) Fire(delegate { Form.OnFrameKeyPress(this, new IDVariant(1), new IDVariant(13), skip); });
            }
            else if (what.StartsWith("row_", StringComparison.Ordinal) && int.TryParse(what.Substring(4), out row))
            {
                if (row >= 1 && row <= n) SetPos(row, true);
            }
            else if (what.StartsWith("a", StringComparison.Ordinal) && ParseFieldRow(what.Substring(1), out fi, out row))
            {
                if (fi < 0 || fi >= fields.Count) return;
                IDPanelField f = fields[fi];
                if (!f.IsVisible || !f.IsActivable) return;
                if (row >= 1 && row <= n && row != pos) SetPos(row, true);
                IDVariant cancel = new IDVariant(0);
                IDVariant col = new IDVariant(fi);
                if (Form != null) Fire(delegate { Form.CellActivated(this, col, cancel); });
            }
            else if (what.StartsWith("m", StringComparison.Ordinal) && what.Split(':').Length == 3 && ParseFieldRow(what.Split(':')[0].Substring(1), out fi, out row))
            {
                // a click on a picture field: panel coordinates, as RenderPictures explains
                if (fi < 0 || fi >= fields.Count || !fields[fi].IsVisible) return;
                int px, py;
                int.TryParse(what.Split(':')[1], out px);
                int.TryParse(what.Split(':')[2], out py);
                if (row >= 1 && row <= n && row != pos) SetPos(row, true);
                IDVariant x = new IDVariant(ObjRect(SF_FIELDS, fi, 0, 1) + 4 + px), y = new IDVariant(ObjRect(SF_FIELDS, fi, 1, 1) + 4 + py);
                IDVariant cancel = new IDVariant(0);
                IDVariant col = new IDVariant(fi), r = new IDVariant(row);
                if (Form != null) Fire(delegate { Form.OnMouseClick(this, new IDVariant(1), x, y, x, y, col, r, cancel); });
            }
            else if (what.StartsWith("c", StringComparison.Ordinal) && int.TryParse(what.Substring(1), out cmd))
            {
                if (CommandEnabled(cmd)) UserCommand(cmd);
            }
        }

        // field state changed by DynamicProperties while one row is rendered
        private class Snapshot
        {
            private IDPanel panel;
            private int[] flags, styles, back, fore;
            private string[] headers, texts;

            public Snapshot(IDPanel p)
            {
                panel = p;
                int n = p.fields.Count;
                flags = new int[n]; styles = new int[n]; back = new int[n]; fore = new int[n]; headers = new string[n]; texts = new string[n];
                for (int i = 0; i < n; i++)
                {
                    IDPanelField f = p.fields[i];
                    flags[i] = f.Flags; styles[i] = f.VisualStyle; back[i] = f.BackColor; fore[i] = f.ForeColor; headers[i] = f.Header; texts[i] = f.Text;
                }
            }

            public void Restore()
            {
                for (int i = 0; i < flags.Length && i < panel.fields.Count; i++)
                {
                    IDPanelField f = panel.fields[i];
                    f.Flags = flags[i]; f.VisualStyle = styles[i]; f.BackColor = back[i]; f.ForeColor = fore[i]; f.Header = headers[i]; f.Text = texts[i];
                }
            }
        }
    }
}
