// Stand-in for the com.obrivia runtime (written from the project's callers only):
// IDPanel, a panel bound to an IMDB query (result set table + master table) or to a document
// collection / single document, shown in list layout (a table of rows) or form layout (one row).
// Setup calls (Init/InitFields/InitQueries of the generated forms), rows, status, commands and
// the panel events fired on the owning form. Rendering and POST handling are in IDPanel.Html.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using com.obrivia.doc;

namespace com.obrivia.ids
{
    public partial class IDPanel : WebFrame
    {
        // status values (Status()): 1 find (QBE), 2 data, 3 data changed, 4 new row.
        // Document panels stay in 2 while edited (the documents keep their changes).
        public const int STATUS_QBE = 1;
        public const int STATUS_DATA = 2;
        public const int STATUS_UPDATED = 3;
        public const int STATUS_NEW = 4;
        public const int iNULLPAN = 2;
        public const int STATUS_INSERT = 2;

        // command codes (PanelCommand)
        public const int CMD_REFRESH = 1;
        public const int CMD_FIND = 2;
        public const int CMD_SEARCH = 4;
        public const int CMD_INSERT = 8;
        public const int CMD_DELETE = 16;
        public const int CMD_UNDO = 32;
        public const int CMD_COMMIT = 64;
        public const int CMD_FIRST = 128;
        public const int CMD_PREV = 256;
        public const int CMD_NEXT = 512;
        public const int CMD_LAST = 1024;
        public const int iADD = CMD_FIND;
        public const int iSEARCH = CMD_SEARCH;

        // panel flags (SetFlags(-1,...))
        public const int PNF_FORM = 0x40000;
        public const int PNF_LIST = 0x80000;
        public const int PNF_CANUPDATE = 0x200000;

        public const int PNLV_WINDOWSTYLE = 0x2000;
        public const int RF_FIXEDWIDTH = -1;
        public const int STRSETIDX_RECORDNAME = -1;

        // kinds of SetRect/SetFlags/... first argument
        public int SF_GROUPS { get { return 1; } }
        public int SF_FIELDS { get { return 2; } }
        public int SF_QUERIES { get { return 3; } }

        public bool CanResizeColumn;
        public bool iLockable;
        public int iUseListQBE;
        public int UseListQBE;
        public int KeyHandle;
        public string MasterPanelCode = "";
        public int MouseClickEventDef;
        public int MouseDoubleClickEventDef;
        public int Scrollbar;
        public bool ShowInfoMessages;
        public bool ShowRowSelector = true;
        public object VS;

        internal List<IDPanelField> fields = new List<IDPanelField>();
        internal List<IDPanelGroup> groups = new List<IDPanelGroup>();
        internal List<IDPanelQuery> queries = new List<IDPanelQuery>();

        internal int panelFlags;
        internal int visualFlags;
        internal int panelStyle;
        internal string panelGuid = "";
        internal string recordName = "";
        internal bool listLayout;
        internal int status = STATUS_DATA;
        internal int focusField = -1;
        internal Dictionary<string, int> layoutValues = new Dictionary<string, int>();
        internal Dictionary<int, bool> commandEnabled = new Dictionary<int, bool>();
        internal List<int> sortList = new List<int>();

        // data source
        internal IMDBObj imdb;
        internal int qryTable = -1;
        internal string qryTableCode = "";

        // rows: 1-based current position, 0 = no row
        internal int pos;
        internal List<IDDocument> docRows = new List<IDDocument>();
        internal IDDocument curDoc;
        internal int renderRow;         // row being rendered (DynamicProperties), 0 = none
        internal Dictionary<IDDocument, Dictionary<int, IDVariant>> originals = new Dictionary<IDDocument, Dictionary<int, IDVariant>>();
        internal HashSet<IMDBObj.Row> searched = new HashSet<IMDBObj.Row>();  // rows of the last search
        private IDVariant[] shown;      // the current row (shownPos) as last put in the query table, null while rows render
        private int shownPos;

        public IDPanel(WebEntryPoint w, WebForm form, int frIndex, string code)
        {
            MainFrm = w;
            Parent = form;
            FrIndex = frIndex;
            Code = code ?? "";
        }

        // ---- status ----

        public int InitStatus
        {
            get { return status; }
            set { status = value; }
        }

        public int Status()
        {
            return status;
        }

        internal void SetStatus(int value)
        {
            if (status == value) return;
            IDVariant old = new IDVariant(status);
            status = value;
            if (Form != null) Fire(delegate { Form.OnChangeStatus(this, old); });
        }

        internal bool CanEdit()
        {
            // flags that give neither layout nor rights (only the named RTC_FORM_PANELSFLAGS
            // options, 004's ConfigurazioneRuoli) leave the panel editable, as no flags do
            return !Locked() && ((panelFlags & (PNF_FORM | PNF_LIST | PNF_CANUPDATE)) == 0 || (panelFlags & PNF_CANUPDATE) != 0 || status == STATUS_NEW);
        }

        // ---- fields, groups, queries ----

        public void SetSize(int kind, int n)
        {
            if (kind == SF_GROUPS) Resize(groups, n, delegate(int i) { return new IDPanelGroup { Index = i }; });
            else if (kind == SF_FIELDS) Resize(fields, n, delegate(int i) { return new IDPanelField { Index = i, Owner = this }; });
            else if (kind == SF_QUERIES) Resize(queries, n, delegate(int i) { return new IDPanelQuery(); });
        }

        private static void Resize<T>(List<T> list, int n, Func<int, T> make)
        {
            while (list.Count < n) list.Add(make(list.Count));
            if (list.Count > n) list.RemoveRange(n, list.Count - n);
        }

        internal IDPanelField Fld(int idx)
        {
            idx = idx & 0xffff;
            if (idx < 0) return null;
            while (fields.Count <= idx) fields.Add(new IDPanelField { Index = fields.Count, Owner = this });
            return fields[idx];
        }

        internal IDPanelGroup Grp(int idx)
        {
            if (idx < 0) return null;
            while (groups.Count <= idx) groups.Add(new IDPanelGroup { Index = groups.Count });
            return groups[idx];
        }

        internal IDPanelQuery Qry(int idx)
        {
            if (idx < 0) idx = 0;
            while (queries.Count <= idx) queries.Add(new IDPanelQuery());
            return queries[idx];
        }

        public IDPanelField bFields(int idx)
        {
            return Fld(idx);
        }

        public IDPanelGroup bGroups(int idx)
        {
            return Grp(idx);
        }

        public IDPanelQuery bQueries(int idx)
        {
            return Qry(idx);
        }

        public int UFields()
        {
            return fields.Count;
        }

        public int UGroups()
        {
            return groups.Count;
        }

        public int AddGroup(int kind, string header, int style, int height)
        {
            IDPanelGroup g = Grp(groups.Count);
            g.Header = header ?? "";
            g.VisualStyle = style;
            return g.Index;
        }

        public int AddField(string header, string code, int dataType, int maxLength, int scale, int style, int a6, int a7, int a8, int group, int a10)
        {
            IDPanelField f = Fld(fields.Count);
            f.Header = header ?? "";
            f.Code = code ?? "";
            f.QueryIdx = 0;
            f.DataType = dataType;
            f.MaxLength = maxLength;
            f.VisualStyle = style;
            f.Group = group;
            f.Flags = IDCol.FLF_VISIBLE | IDCol.FLF_ENABLED | IDCol.FLF_INLIST;
            return f.Index;
        }

        public int FindField(string code)
        {
            foreach (IDPanelField f in fields)
            {
                if (string.Equals(f.Code, code, StringComparison.OrdinalIgnoreCase)) return f.Index;
            }
            return -1;
        }

        public string GetFieldCode(int idx)
        {
            IDPanelField f = Fld(idx);
            return f == null ? "" : f.Code;
        }

        public void SetFieldPanel(int idx, int query, string sqlName, string code, int dataType, int maxLength, int scale, int order)
        {
            IDPanelField f = Fld(idx);
            f.QueryIdx = query;
            f.Code = code ?? "";
            f.DataType = dataType;
            f.MaxLength = maxLength;
        }

        public void SetFieldPage(int idx, int page, int group)
        {
            Fld(idx).Group = group;
        }

        public void SetFieldPrimaryIndex(int idx, int masterField)
        {
            Fld(idx).PrimaryIndex = masterField;
        }

        public void SetFieldUnbound(int idx, bool value)
        {
            Fld(idx).Unbound = value;
        }

        public void SetFieldErrorText(int idx, string text)
        {
            Fld(idx).ErrorText = text ?? "";
        }

        public void SetFieldBlobSize(int idx, int min, int max, bool value)
        {
            Fld(idx).MaxLength = max;
        }

        public void SetFieldActivator(int idx, int activator)
        {
            Fld(idx).Activator = activator;
        }

        public void SetFieldActivator(int idx, int activator, string image)
        {
            Fld(idx).Activator = activator;
        }

        public void SetSubFrame(int idx, int frame)
        {
            Fld(idx).SubFrame = frame;
        }

        public void SetValueListItem(int idx, IDVariant value, string name, string tooltip, string image, int flags)
        {
            IDPanelField f = Fld(idx);
            f.ValueList.Add(new IDPanelValueItem { Value = value == null ? new IDVariant() : new IDVariant(value), Name = name ?? "" });
        }

        public void ClearValueList(int idx)
        {
            Fld(idx).ValueList.Clear();
        }

        // The text of a field: a static field's caption; a value field's text shown in place of its
        // value (DettagliApplicazione's "Numero Sessioni"); set in DynamicProperties it holds for
        // the row being rendered (004's Properties colours, DettaglioTraduzione's Proprietà).
        public string FieldText(int idx)
        {
            IDPanelField f = Fld(idx);
            if (f != null && f.QueryIdx >= 0) return f.Text ?? "";
            return f == null ? "" : f.Header;
        }

        public void set_FieldText(int idx, string text)
        {
            IDPanelField f = Fld(idx);
            if (f.QueryIdx >= 0) f.Text = text ?? "";
            else f.Header = text ?? "";
        }

        public string Header(int kind, int idx)
        {
            if (kind == SF_GROUPS) return Grp(idx).Header;
            if (kind == SF_FIELDS) return Fld(idx).Header;
            return "";
        }

        // a field's header set anew also titles its list column (the abbreviated header set later
        // at the panel's initialisation stays in its place)
        public void set_Header(int kind, int idx, string text)
        {
            if (kind == SF_GROUPS) Grp(idx).Header = text ?? "";
            else if (kind == SF_FIELDS) Fld(idx).Header = Fld(idx).AbbrHeader[0] = text ?? "";
        }

        public void SetAbbrHeader(int kind, int idx, int layout, string text)
        {
            if (kind == SF_FIELDS && layout >= 0 && layout < 2) Fld(idx).AbbrHeader[layout] = text ?? "";
        }

        public void set_ToolTip(int kind, int idx, string text)
        {
            if (kind == SF_GROUPS) Grp(idx).ToolTip = text ?? "";
            else if (kind == SF_FIELDS) Fld(idx).ToolTip = text ?? "";
        }

        public void SetRTCGuid(int kind, int idx, string guid)
        {
            if (kind == SF_GROUPS) Grp(idx).RTCGuid = guid ?? "";
            else if (kind == SF_FIELDS) Fld(idx).RTCGuid = guid ?? "";
            else if (kind < 0) { panelGuid = guid ?? ""; iGuid = panelGuid; }
        }

        public void set_VisualStyle(int kind, int idx, int style)
        {
            if (kind == SF_GROUPS) Grp(idx).VisualStyle = style;
            else if (kind == SF_FIELDS) Fld(idx).VisualStyle = style;
            else panelStyle = style;
        }

        public int VisualStyle(int kind, int idx)
        {
            if (kind == SF_GROUPS) return Grp(idx).VisualStyle;
            if (kind == SF_FIELDS) return Fld(idx).VisualStyle;
            return panelStyle;
        }

        // flags of the panel (-1), a group (1) or a field (2); mask -1 replaces all bits
        public void SetFlags(int kind, int idx, int value, int mask)
        {
            if (kind == SF_GROUPS)
            {
                IDPanelGroup g = Grp(idx);
                g.Flags = mask == -1 ? value : (g.Flags & ~mask) | (value & mask);
            }
            else if (kind == SF_FIELDS)
            {
                IDPanelField f = Fld(idx);
                f.Flags = mask == -1 ? value : (f.Flags & ~mask) | (value & mask);
            }
            else
            {
                panelFlags = mask == -1 ? value : (panelFlags & ~mask) | (value & mask);
                listLayout = (panelFlags & PNF_LIST) != 0;
                // bit 2: the panel is shown
                if ((mask & 2) != 0) Visible = (panelFlags & 2) != 0;
            }
        }

        public void set_VisualFlag(int flag, bool value)
        {
            if (value) visualFlags |= flag; else visualFlags &= ~flag;
        }

        public void SetImage(int kind, int idx, int layout, string image, bool value)
        {
            if (kind == SF_FIELDS) Fld(idx).Image = image ?? "";
        }

        public void SetImage(object kind, int idx, int layout, string image)
        {
            if (Convert.ToInt32(kind) == SF_FIELDS) Fld(idx).Image = image ?? "";
        }

        public void set_BackgroundColor(int idx, int color) { Fld(idx).BackColor = color; }
        public void set_ForegroundColor(int idx, int color) { Fld(idx).ForeColor = color; }
        public void set_Alignment(int idx, int value) { Fld(idx).Alignment = value; }
        public void set_FontModifiers(int idx, string value) { Fld(idx).FontModifiers = value ?? ""; }
        public void set_ImageResizeMode(int idx, int value) { Fld(idx).ImageResizeMode = value; }
        public void set_Mask(int idx, string value) { Fld(idx).Mask = value ?? ""; }
        public void set_MaxLength(int idx, int value) { Fld(idx).MaxLength = value; }
        public void set_Watermark(int idx, string value) { Fld(idx).Watermark = value ?? ""; }
        public void set_QBEFilter(int idx, string value) { Fld(idx).QBEFilter = value ?? ""; }

        public void set_SetString(int idx, string value)
        {
            if (idx == STRSETIDX_RECORDNAME) recordName = value ?? "";
        }

        // ---- layout values: kept only ----

        private void Keep(string key, int value)
        {
            layoutValues[key] = value;
        }

        public void SetRect(int kind, int idx, int layout, int left, int top, int width, int height, int resW, int resH)
        {
            string k = kind + "/" + idx + "/";
            Keep(k + "0/" + layout, left);
            Keep(k + "1/" + layout, top);
            Keep(k + "2/" + layout, width);
            Keep(k + "3/" + layout, height);
            Keep(k + "rw/" + layout, resW);
            Keep(k + "rh/" + layout, resH);
        }

        // ObjRect(kind, index, which (0 left, 1 top, 2 width, 3 height), layout)
        public int ObjRect(int kind, int idx, int which, int layout)
        {
            int v;
            return layoutValues.TryGetValue(kind + "/" + idx + "/" + which + "/" + layout, out v) ? v : 0;
        }

        public void set_ObjRect(int kind, int idx, int which, int layout, int value)
        {
            Keep(kind + "/" + idx + "/" + which + "/" + layout, value);
        }

        public void SetHeaderSize(int kind, int idx, int layout, int size) { Keep(kind + "/" + idx + "/hs/" + layout, size); }
        public void SetHeaderPos(int kind, int idx, int layout, int pos) { Keep(kind + "/" + idx + "/hp/" + layout, pos); }
        public void SetNumRow(int kind, int idx, int layout, int n) { Keep(kind + "/" + idx + "/nr/" + layout, n); }

        public void SetInput(int kind, int idx, int what, bool value)
        {
            if (value) focusField = idx;
        }

        public void SetInput(int kind, int idx, int what, bool value, bool value2)
        {
            SetInput(kind, idx, what, value);
        }

        public void CalcLayout()
        {
            listLayout = (panelFlags & PNF_LIST) != 0;
        }

        public void SetCommandEnabled(int cmd, bool enabled)
        {
            commandEnabled[cmd] = enabled;
        }

        internal bool CommandEnabled(int cmd)
        {
            bool v;
            return !commandEnabled.TryGetValue(cmd, out v) || v;
        }

        public void AddToSortList(int idx, bool ascending)
        {
            sortList.Add(ascending ? idx + 1 : -(idx + 1));
        }

        public void AddDOSortCriteria(int criteria)
        {
        }

        public void EnableSorting()
        {
        }

        public int AttR
        {
            get { return pos; }
        }

        public string GetRD3Ident(string what, int idx)
        {
            return Prefix + what + idx;
        }

        // ---- data binding ----

        public void SetIMDB(IMDBObj db, string table, bool value)
        {
            imdb = db;
            qryTableCode = table ?? "";
            qryTable = -1;
        }

        public void SetIMDB(IMDBObj db, int table, bool value)
        {
            imdb = db;
            qryTable = table;
            qryTableCode = "";
        }

        public void SetIMDB(IMDBObj db, int table)
        {
            SetIMDB(db, table, true);
        }

        public void SetDOIMDB(IMDBObj db)
        {
            if (imdb == null) imdb = db;
        }

        public void SetQueryIMDB(int query, int rsTable, int masterTable)
        {
            IDPanelQuery q = Qry(query);
            q.RsTable = rsTable;
            q.MasterTable = masterTable;
        }

        public void SetMasterTable(int query, string code)
        {
            Qry(query).MasterTableCode = code ?? "";
        }

        public void SetDocumentClass(int query, string className)
        {
            Qry(query).DocumentClass = className ?? "";
        }

        public void SetQueryCollection(int query, IDCollection coll, bool flag)
        {
            IDPanelQuery q = Qry(query);
            q.Collection = coll;
            q.FromMaster = false;
            q.Document = null;
            RefreshRows();
            if (pos == 0 && RowCount() > 0) SetPos(1, false);
            if (status == STATUS_QBE) SetStatus(STATUS_DATA);
            UpdateCurrentRowTable();
        }

        public void SetQueryDocument(int query, IDDocument doc, bool flag)
        {
            IDPanelQuery q = Qry(query);
            q.Document = doc;
            q.Collection = null;
            q.FromMaster = false;
            originals.Clear();
            RefreshRows();
            SetPos(RowCount() > 0 ? 1 : 0, false);
            if (status == STATUS_QBE || status == STATUS_UPDATED) SetStatus(STATUS_DATA);
            UpdateCurrentRowTable();
            // the panel shows another record (or the same one reloaded): the forms set the
            // record's buttons in OnChangeRow (DettagliJob's "Vai al log", DettagliDatabase...)
            if (Form != null) Fire(delegate { Form.OnChangeRow(this); });
        }

        // A field's lookup queries: what 1 is the list of choices (first column the value, second
        // the text shown), read from the database given to SetQueryDB when the panel renders.
        public void SetQuery(int idx, int what, StringBuilder sql, int type, string value)
        {
            if (what == 1 && sql != null) Fld(idx).LookupSql = sql.ToString();
        }

        public void SetQueryDB(int query, object db, int flags)
        {
            Qry(query).DB = db;
            lookupDB = db;
        }

        private object lookupDB;

        // refills the value lists of the fields that have a lookup list query
        internal void RefreshLookups()
        {
            IDConnection c = lookupDB as IDConnection;
            if (c == null) return;
            foreach (IDPanelField f in fields)
            {
                if (f.LookupSql == "") continue;
                try
                {
                    IDConnection db = (!c.IsOpen() && c.Parent != null) ? c.Parent.DBO() : c;
                    IDCachedRowSet rs = db.OpenRS(f.LookupSql);
                    f.ValueList.Clear();
                    for (rs.MoveFirst(); !rs.EOF(); rs.MoveNext())
                        f.ValueList.Add(new IDPanelValueItem { Value = rs.Get(1), Name = rs.Get(rs.GetNumFields() > 1 ? 2 : 1).stringValue() ?? "" });
                    rs.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        internal IDPanelQuery MainQuery
        {
            get { return queries.Count > 0 ? queries[0] : null; }
        }

        internal bool IsDocPanel
        {
            get
            {
                IDPanelQuery q = MainQuery;
                if (q != null) FollowMaster(q);
                return q != null && (q.Collection != null || q.Document != null);
            }
        }

        internal bool IsImdbPanel
        {
            get
            {
                IDPanelQuery q = MainQuery;
                return !IsDocPanel && q != null && q.RsTable >= 0 && imdb != null;
            }
        }

        internal int QryTable()
        {
            // the code may name the component too: "com.obrivia.components.X$PQRY_Y"
            if (qryTable < 0 && qryTableCode != "" && imdb != null) qryTable = imdb.FrFindTable(qryTableCode.Substring(qryTableCode.LastIndexOf('$') + 1));
            return qryTable;
        }

        // rebuild the list of rows of a document panel
        internal void RefreshRows()
        {
            IDPanelQuery q = MainQuery;
            if (q == null || (q.Collection == null && q.Document == null)) return;
            docRows.Clear();
            if (q.Document != null) docRows.Add(q.Document);
            else
            {
                foreach (object o in q.Collection.GetShownDocs())
                {
                    IDDocument d = o as IDDocument;
                    if (d != null) docRows.Add(d);
                }
            }
            if (curDoc != null)
            {
                int i = docRows.IndexOf(curDoc);
                if (i >= 0) pos = i + 1;
            }
            if (pos > docRows.Count) pos = docRows.Count;
            if (pos == 0 && docRows.Count > 0) pos = 1;
            curDoc = pos > 0 ? docRows[pos - 1] : null;
        }

        internal int RowCount()
        {
            if (IsDocPanel) return docRows.Count;
            if (IsImdbPanel) return imdb.FrNumRows(MainQuery.RsTable);
            // bound to a document class whose collection is not given yet: no rows
            IDPanelQuery q = MainQuery;
            if (q != null && q.DocumentClass != "") return 0;
            if (QryTable() >= 0 && imdb != null) return Math.Min(1, imdb.FrNumRows(QryTable()));
            return 1;
        }

        public int GetNumRows()
        {
            if (IsDocPanel) RefreshRows();
            return RowCount();
        }

        public IDCollection pCollection()
        {
            IDPanelQuery q = MainQuery;
            return q == null ? null : q.Collection;
        }

        public IDDocument pDocument()
        {
            if (!IsDocPanel) return null;
            int r = renderRow > 0 ? renderRow : pos;
            if (r <= 0 || r > docRows.Count) return null;
            return docRows[r - 1];
        }

        public void FindDocument(IDDocument doc)
        {
            RefreshRows();
            int i = docRows.IndexOf(doc);
            if (i >= 0) SetPos(i + 1, false);
        }

        public int ActualPosition(bool absolute)
        {
            return pos;
        }

        // the form's code moving the row: OnChangeRow follows, as when the user moves it
        // (004's DettaglioTraduzione steps through GestioneTraduzioni's phrases so)
        public void set_ActualPosition(bool absolute, int value)
        {
            if (IsDocPanel) RefreshRows();
            SetPos(value, true);
        }

        // moves the current row; fires OnChangeRow when asked to and the row changes
        internal void SetPos(int value, bool fire)
        {
            int n = RowCount();
            if (value > n) value = n;
            if (value < 1) value = n > 0 ? 1 : 0;
            bool changed = value != pos;
            pos = value;
            if (IsDocPanel) curDoc = pos > 0 && pos <= docRows.Count ? docRows[pos - 1] : null;
            if (IsImdbPanel && pos > 0) imdb.FrSetCursor(MainQuery.RsTable, pos - 1);
            if (changed)
            {
                UpdateCurrentRowTable();
                if (fire && Form != null) Fire(delegate { Form.OnChangeRow(this); });
            }
        }

        public void UpdatePanel(WebEntryPoint w)
        {
            if (IsDocPanel) RefreshRows();
            int old = pos;
            // the rows of the in-memory query read anew (the form's UpdateControls runs the query)
            // end a search: AfterFind (004's DettaglioTraduzione fills its Proprietà column there)
            if (IsImdbPanel && imdb.FrNumRows(MainQuery.RsTable) > 0 && !searched.Contains(imdb.Tbl(MainQuery.RsTable).Rows[0])) ExecCommand(CMD_SEARCH);
            int n = RowCount();
            if (pos > n) pos = n;
            if (pos == 0 && n > 0) pos = 1;
            if (IsImdbPanel && pos > 0) imdb.FrSetCursor(MainQuery.RsTable, pos - 1);
            UpdateCurrentRowTable();
            // the rows that came or went moved the current row (e.g. the first row of a list
            // just filled): OnChangeRow, as for any other move
            if (pos != old && Form != null) Fire(delegate { Form.OnChangeRow(this); });
        }

        // ---- values ----

        private static Dictionary<string, int> propCache = new Dictionary<string, int>();

        // index of the document property with the given code (ObjTag or Name), 0 if none
        internal static int PropIndex(IDDocument d, string code)
        {
            if (d == null || string.IsNullOrEmpty(code)) return 0;
            DOMDObj md = d.GetMD();
            if (md == null) return 0;
            string key = d.GetType().FullName + "|" + code.ToUpperInvariant();
            int idx;
            lock (propCache)
            {
                if (propCache.TryGetValue(key, out idx)) return idx;
            }
            idx = 0;
            long n = md.GetNumProp();
            for (int i = 0; i <= n; i++)
            {
                DOMDProp p = null;
                try { p = md.GetProp(i); } catch (Exception) { }
                if (p == null) continue;
                if (string.Equals(p.ObjTag, code, StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, code, StringComparison.OrdinalIgnoreCase))
                {
                    idx = i;
                    break;
                }
            }
            lock (propCache) propCache[key] = idx;
            return idx;
        }

        // value of field fld on row (1-based)
        internal IDVariant GetCell(int row, IDPanelField f)
        {
            if (f == null) return new IDVariant();
            if (!f.IsBound || f.Code == "???") return f.UnboundValue ?? new IDVariant();
            if (IsDocPanel)
            {
                if (row < 1 || row > docRows.Count) return new IDVariant();
                IDDocument d = docRows[row - 1];
                int pi = PropIndex(d, f.Code);
                if (pi > 0) return d.GetPropByIndex(pi) ?? new IDVariant();
                object o = d.GetNamedPropertyValue(f.Code);
                IDVariant v = o as IDVariant;
                if (v == null && o != null) v = new IDVariant(o);
                return v ?? new IDVariant();
            }
            if (IsImdbPanel)
            {
                int t = MainQuery.RsTable;
                int c = imdb.FrFindField(t, f.Code);
                if (c < 0 || row < 1) return new IDVariant();
                return imdb.FrGetValue(t, c, row - 1) ?? new IDVariant();
            }
            int qt = QryTable();
            if (qt >= 0 && imdb != null)
            {
                int c = imdb.FrFindField(qt, f.Code);
                if (c >= 0) return imdb.FrGetValue(qt, c, 0) ?? new IDVariant();
            }
            return new IDVariant();
        }

        // writes a value of field f on row (1-based) into the data source and the current row table
        internal void SetCell(int row, IDPanelField f, IDVariant value)
        {
            if (f == null) return;
            if (!f.IsBound)
            {
                f.UnboundValue = value;
                return;
            }
            if (IsDocPanel)
            {
                if (row < 1 || row > docRows.Count) return;
                IDDocument d = docRows[row - 1];
                int pi = PropIndex(d, f.Code);
                if (pi <= 0)
                {
                    // a named property answered by the document's own events
                    d.SetNamedPropertyValue(f.Code, value);
                    return;
                }
                Dictionary<int, IDVariant> orig;
                if (!originals.TryGetValue(d, out orig))
                {
                    orig = new Dictionary<int, IDVariant>();
                    originals[d] = orig;
                }
                if (!orig.ContainsKey(pi)) orig[pi] = new IDVariant(d.GetPropByIndex(pi) ?? new IDVariant());
                // a user's edit is a transaction of the document: OnEndTrans follows it
                d.BeginTrans();
                try
                {
                    d.SetPropByIndex(pi, value);
                }
                finally
                {
                    d.EndTrans();
                }
            }
            else if (IsImdbPanel)
            {
                IDPanelQuery q = MainQuery;
                int c = imdb.FrFindField(q.RsTable, f.Code);
                if (c >= 0 && row >= 1) imdb.FrSetValue(q.RsTable, c, row - 1, value);
                if (q.MasterTable >= 0 && f.PrimaryIndex >= 0)
                {
                    int mr = imdb.FrMasterRow(q.RsTable, row - 1, q.MasterTable);
                    if (mr >= 0) imdb.FrSetValue(q.MasterTable, f.PrimaryIndex, mr, value);
                }
            }
            if (row == pos || RowCount() <= 1)
            {
                int qt = QryTable();
                if (qt >= 0 && imdb != null)
                {
                    int c = imdb.FrFindField(qt, f.Code);
                    if (c >= 0) imdb.FrSetValue(qt, c, 0, value);
                }
            }
        }

        // copies the current row (the row being rendered, while DynamicProperties runs for it)
        // into the panel's query table (the table named by SetIMDB)
        internal void UpdateCurrentRowTable()
        {
            int qt = QryTable(), r = renderRow > 0 ? renderRow : pos;
            if (qt < 0 || imdb == null) return;
            if (!IsDocPanel && !IsImdbPanel) return;
            if (r < 1) return;
            if (renderRow == 0 && shownPos == pos) KeepWritten(shown);
            // an in-memory query's row: every column, also those no field is bound to (004's
            // DettaglioTraduzione reads PROPRIETA so)
            IMDBObj.Table rs = IsImdbPanel ? imdb.Tbl(MainQuery.RsTable) : null, q = imdb.Tbl(qt);
            bool was = q.Modified;
            q.Modified = false;
            for (int i = 0; rs != null && i < rs.Fields.Count; i++)
            {
                int c = rs.Fields[i].Code == "" ? -1 : imdb.FrFindField(qt, rs.Fields[i].Code);
                if (c >= 0) imdb.FrSetValue(qt, c, 0, imdb.FrGetValue(MainQuery.RsTable, i, r - 1) ?? new IDVariant());
            }
            WebEntryPoint app = MainFrm.GetApplication() as WebEntryPoint;
            if (q.Modified && rs != null && app != null && app.rowTables != null) app.rowTables.Add(q);
            q.Modified |= was;
            foreach (IDPanelField f in fields)
            {
                if (!f.IsBound) continue;
                int c = imdb.FrFindField(qt, f.Code);
                if (c < 0) continue;
                imdb.FrSetValue(qt, c, 0, GetCell(r, f));
            }
            shown = RowTable();
            shownPos = pos;
        }

        public IDVariant Value(string code)
        {
            int i = FindField(code);
            if (i < 0)
            {
                IDDocument d = pDocument();
                if (d != null)
                {
                    int pi = PropIndex(d, code);
                    if (pi > 0) return d.GetPropByIndex(pi);
                }
                return new IDVariant();
            }
            return GetCell(pos, fields[i]);
        }

        public void set_Value(string code, IDVariant value)
        {
            int i = FindField(code);
            if (i >= 0)
            {
                SetCell(pos, fields[i], value);
                return;
            }
            IDDocument d = pDocument();
            if (d != null)
            {
                int pi = PropIndex(d, code);
                if (pi > 0) d.SetPropByIndex(pi, value);
            }
        }

        // ---- commands ----

        public void PanelCommand(int cmd)
        {
            ExecCommand(cmd);
        }

        internal void ExecCommand(int cmd)
        {
            IDVariant cancel;
            switch (cmd)
            {
                case CMD_REFRESH:
                    if (IsDocPanel) RefreshRows();
                    UpdatePanel(MainFrm);
                    break;
                case CMD_FIND:
                    cancel = new IDVariant(0);
                    if (Form != null) Fire(delegate { Form.BeforeFind(this, cancel); });
                    if (cancel.booleanValue()) break;
                    SetStatus(STATUS_QBE);
                    break;
                case CMD_SEARCH:
                    if (IsDocPanel) RefreshRows();
                    if (IsImdbPanel) searched = new HashSet<IMDBObj.Row>(imdb.Tbl(MainQuery.RsTable).Rows);
                    SetPos(RowCount() > 0 ? Math.Max(1, pos) : 0, false);
                    UpdateCurrentRowTable();
                    SetStatus(STATUS_DATA);
                    if (Form != null) Fire(delegate { Form.AfterFind(this, new IDVariant(CMD_SEARCH)); });
                    break;
                case CMD_UNDO:
                    Undo();
                    break;
                case CMD_COMMIT:
                    Commit();
                    break;
                case CMD_INSERT:
                    Insert();
                    break;
                case CMD_DELETE:
                    Delete();
                    break;
                case CMD_FIRST:
                    SetPos(1, true);
                    break;
                case CMD_PREV:
                    SetPos(pos - 1, true);
                    break;
                case CMD_NEXT:
                    SetPos(pos + 1, true);
                    break;
                case CMD_LAST:
                    SetPos(RowCount(), true);
                    break;
            }
        }

        // user command: OnPanelCommand first (it may cancel), then the command
        internal void UserCommand(int cmd)
        {
            IDVariant cancel = new IDVariant(0);
            if (Form != null) Fire(delegate { Form.OnPanelCommand(this, new IDVariant(cmd), cancel, new IDVariant(-1)); });
            if (cancel.booleanValue()) return;
            ExecCommand(cmd);
        }

        internal void Undo()
        {
            foreach (KeyValuePair<IDDocument, Dictionary<int, IDVariant>> e in originals)
            {
                // a document saved (or restored) meanwhile keeps its values
                if (!e.Key.IsModified()) continue;
                foreach (KeyValuePair<int, IDVariant> p in e.Value)
                {
                    try { e.Key.SetPropByIndex(p.Key, p.Value); } catch (Exception ex) { Log(ex); }
                }
            }
            originals.Clear();
            // a panel on one document undoes every change since it was loaded or saved, also the
            // ones the form's code made (e.g. passwords decrypted for editing)
            IDPanelQuery mq = MainQuery;
            if (mq != null && mq.Document != null && mq.Document.IsModified() && !mq.Document.Deleted)
            {
                try { mq.Document.RestoreOriginal(); } catch (Exception ex) { Log(ex); }
            }
            if (IsDocPanel) RefreshRows();
            UpdateCurrentRowTable();
            if (status == STATUS_UPDATED || status == STATUS_NEW) SetStatus(STATUS_DATA);
        }

        // forgets the changes of documents that were saved or restored by the form's code
        internal void PruneOriginals()
        {
            foreach (IDDocument d in new List<IDDocument>(originals.Keys))
            {
                if (!d.IsModified()) originals.Remove(d);
            }
        }

        internal void Commit()
        {
            IDVariant cancel = new IDVariant(0);
            if (Form != null) Fire(delegate { Form.BeforeCommit(this, cancel); });
            if (cancel.booleanValue()) return;
            int done = 0, errors = 0;
            foreach (IDDocument d in new List<IDDocument>(originals.Keys))
            {
                bool ok = false;
                try { ok = d.SaveToDB(); } catch (Exception ex) { Log(ex); }
                if (ok) { done++; originals.Remove(d); } else errors++;
            }
            if (errors == 0) SetStatus(STATUS_DATA);
            IDVariant rowsDone = new IDVariant(done), rowsErr = new IDVariant(errors);
            if (Form != null) Fire(delegate { Form.AfterCommit(this, rowsDone, rowsErr); });
        }

        internal void Insert()
        {
            IDVariant cancel = new IDVariant(0);
            if (Form != null) Fire(delegate { Form.BeforeInsert(this, cancel); });
            if (cancel.booleanValue()) return;
            if (IsImdbPanel)
            {
                imdb.TblAddNew(MainQuery.RsTable, 0);
                SetPos(RowCount(), false);
            }
            SetStatus(STATUS_NEW);
            if (Form != null) Fire(delegate { Form.AfterInsert(this); });
        }

        internal void Delete()
        {
            IDVariant cancel = new IDVariant(0);
            if (Form != null) Fire(delegate { Form.BeforeDelete(this, cancel); });
            if (cancel.booleanValue()) return;
            if (IsImdbPanel && pos > 0) imdb.FrDeleteRow(MainQuery.RsTable, pos - 1);
            if (IsDocPanel) RefreshRows();
            SetPos(pos, false);
            if (Form != null) Fire(delegate { Form.AfterDelete(this); });
        }

        // ---- events ----

        // fires an event of the owning form; an exception in the form's code is logged, not thrown.
        internal void Fire(Action a)
        {
            IDVariant[] before = RowTable();
            try { a(); }
            catch (Exception ex) { Log(ex); }
            KeepWritten(before);
        }

        // Values the code wrote into the panel's current row (its query table) since before, in an
        // event of this panel or of another, reach the row's document or in-memory row as typed ones
        // do (DettagliApplicazione's default PATH and URL, the language clicked in SceltaLingua).
        private void KeepWritten(IDVariant[] before)
        {
            IDVariant[] after = before == null ? null : RowTable();
            for (int i = 0; after != null && i < after.Length && i < before.Length; i++)
            {
                if (after[i] != null && after[i].compareTo(before[i], true) != 0 && after[i].compareTo(GetCell(pos, fields[i]), true) != 0) SetCell(pos, fields[i], after[i]);
            }
        }

        // the values of a document or in-memory panel's current row in its query table, by field (null: none)
        private IDVariant[] RowTable()
        {
            int qt = QryTable();
            if (qt < 0 || imdb == null || renderRow > 0 || pos < 1 || (!IsDocPanel && !IsImdbPanel)) return null;
            IDVariant[] r = new IDVariant[fields.Count];
            for (int i = 0; i < r.Length; i++)
            {
                int c = fields[i].IsBound ? imdb.FrFindField(qt, fields[i].Code) : -1;
                if (c >= 0) r[i] = imdb.FrGetValue(qt, c, 0);
            }
            return r;
        }

        internal void Log(Exception ex)
        {
            Console.Error.WriteLine("IDPanel " + Code + ": " + ex);
        }
    }
}
