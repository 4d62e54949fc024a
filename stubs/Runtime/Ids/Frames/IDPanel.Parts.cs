// Stand-in for the com.obrivia runtime (written from the project's callers only):
// the parts of a panel: fields (bFields), groups (bGroups), queries (bQueries), value list items.
using System.Collections.Generic;
using com.obrivia.doc;

namespace com.obrivia.ids
{
    public partial class IDPanelValueItem
    {
        public IDVariant Value;
        public string Name = "";
    }

    public partial class IDPanelField
    {
        public int Index;
        public IDPanel Owner;
        public string Header = "";
        public string Text;            // shown in place of the value (set_FieldText), null: the value
        public string[] AbbrHeader = new string[] { "", "" };
        public string ToolTip = "";
        public string RTCGuid = "";
        public int VisualStyle;
        public int Flags = IDCol.FLF_VISIBLE | IDCol.FLF_ENABLED;
        public int QueryIdx = -1;      // -1: static field, not bound to the query
        public string Code = "";
        public int DataType;
        public int MaxLength;
        public int PrimaryIndex = -1;  // field of the master table
        public int Group = -1;
        public int SubFrame = -1;
        public bool Unbound;
        public string Image = "";
        public string ErrorText = "";
        public string Mask = "";
        public string Watermark = "";
        public string QBEFilter = "";
        public string FontModifiers = "";
        public int BackColor = -1;
        public int ForeColor = -1;
        public int Alignment;
        public int ImageResizeMode;
        public int Activator = -1;
        public IDVariant UnboundValue = new IDVariant();
        public List<IDPanelValueItem> ValueList = new List<IDPanelValueItem>();
        public string LookupSql = "";  // SetQuery(field, 1, ...): the choices, read from the database

        public bool IsVisible { get { return (Flags & IDCol.FLF_VISIBLE) != 0; } }
        public bool IsActivable { get { return (Flags & IDCol.FLF_ACTIVABLE) != 0 || Activator > 0; } }
        public bool InList { get { return (Flags & IDCol.FLF_INLIST) != 0; } }
        public bool IsBound { get { return QueryIdx >= 0 && !Unbound && Code != ""; } }

        // the field can be edited (layout 0 list, 1 form)
        public bool IsEnabled(int layout)
        {
            return (Flags & IDCol.FLF_ENABLED) != 0 && IsBound && Owner != null && Owner.CanEdit();
        }

        // the sub-frame shown inside a static field is a frame of the form: the form renders it
        public void UpdateSubFrame()
        {
            if (SubFrame < 0 || Owner == null || Owner.Parent == null) return;
            AFrame[] frames = Owner.Parent.Frames;
            if (frames != null && SubFrame < frames.Length && frames[SubFrame] != null)
            {
                frames[SubFrame].SubFrame = true;
                if (frames[SubFrame].Content != null) frames[SubFrame].Content.Visible = IsVisible;
            }
        }

        public string ValueName(IDVariant v)
        {
            if (v == null) return "";
            foreach (IDPanelValueItem it in ValueList)
            {
                if (it.Value != null && it.Value.stringValue() == v.stringValue()) return it.Name;
            }
            return IDPanel.Format(this, v);
        }
    }

    public partial class IDPanelGroup
    {
        public int Index;
        public string Header = "";
        public string ToolTip = "";
        public string RTCGuid = "";
        public int VisualStyle;
        public int Flags;
        public bool Collapsed;
        public bool Collapsible;
    }

    public partial class IDPanelQuery
    {
        public bool IsMasterDO = true;
        public int RsTable = -1;
        public int MasterTable = -1;
        public string MasterTableCode = "";
        public string DocumentClass = "";
        public IDCollection Collection;
        public IDDocument Document;
        public object DB;
    }
}
