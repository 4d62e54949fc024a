// Stand-in for the com.obrivia runtime (written from the project's callers only):
// constant classes used by the panels and frames.
namespace com.obrivia.ids
{
    // Data types of document properties
    public partial class IDENUM
    {
        public const int DATA_INTEGER = 1;
        public const int DATA_STRING = 5;
        public const int DATA_EXPRESSION = 13;
    }

    // Panel flags (SetFlags(-1,...))
    public partial class PanelFlag
    {
        public const int PFL_QBE_DISABLED = 0;
        public const int PFL_FORM_NAVIGATION = 0x2;
        public const int PFL_AUTO_SAVE_SETTINGS = 0x1;
    }

    // Panel visual flags (set_VisualFlag)
    public partial class PanelFlags
    {
        public const int PNV_ENHANCED_COL_RESIZING = 0x4000;
    }

    // Panel status values (IDPanel.Status())
    public partial class PanelState
    {
        public const int PNL_NEW = 2;
    }

    // Panel command codes (IDPanel.PanelCommand)
    public partial class PanelCommand
    {
        public const int PNL_FIND = 2;
        public const int PNL_FETCH = 4;
    }

    public partial class UMOBILE
    {
        public const int CMD_COMMIT_AND_WAIT = 2;
        public const int CMD_REFRESH = 4;
    }

    public partial class IJDataTransfer
    {
        public const int INFO_MSG = 1;
    }

    public partial class ErrCode
    {
        public const int MSG_EVENT_W = 2;
    }

    public partial class DOM_DB
    {
        public const int DBT_BOTH = 3;
    }

    public partial class DMQueryType
    {
        public const long GET_WHERE = 2;
    }

    public partial class AlignType
    {
        public const int AL_NONE = 0;
    }

    // Table (panel) capability flags
    public partial class IDTable
    {
        public const int TBLF_CANINSERT = 0x20000;
        public const int TBLF_CANUPDATE = 0x200000;
        public const int TBLF_CANDELETE = 0x100000;
        public const int TBLF_CANBLOBUPDATE = 0x40000;
        public const int TBLF_PICTURE = 0x1;
        public const int TBLF_THUMBIMG = 0x2;
        public const int TBLF_VERTICALPICTURE = 0x2000000;
    }

    // Column (panel field) constants
    public partial class IDCol
    {
        // field flags (same bits as the generated SetFlags(2,...) values)
        public const int FLF_ENABLED = 0x1;
        public const int FLF_VISIBLE = 0x2;
        public const int FLF_ACTIVABLE = 0x1000;
        public const int FLF_INLIST = 0x10000;

        public const int CLMF_READONLY = 0x2 | 0x20000 | 0x40000;
        public const int CLMF_NOSPELL = 0x4000;
        public const int CLMF_NOINDEXFIELD = 0x10000;
        public const int CLMF_NOREORDER = 0x0;
        public const int CLMF_NORESIZE = 0x0;
        public const int CLMF_NOSORT = 0x0;
        public const int CLMF_IMAGEONLY = 0x1 | 0x2 | 0x1000 | 0x40000 | 0x1000000;
        public const int CLMF_FIRSTONROW = 0x0;
        public const int CLMF_STATICTEXT = 0x2 | 0x20000 | 0x40000;
        public const int CLMF_LARGEIMAGE = 0x1;
        public const int CLMF_GROUPWC = 0x1;
        public const int CLMF_GROUPVC = 0x2;

        public const int CLMI_ORDER = -13997;
        public const int CLMV_POSWIDGETBG = 16;
        public const int CLMV_TEXTANDIMG_IMGLT = 17;

        public const int CTYP_NUMERIC = 1;
        public const int CTYP_TEXT = 5;
        public const int CTYP_DATE = 8;
        public const int CPREC_INTEGER = 9;
        public const int CSCALE_INTEGER = 0;
        public const int CPREC_DATETIME = 19;
        public const int CSCALE_DATETIME = 0;

        public const int HEADPOS_LEFT = 3;
    }
}
