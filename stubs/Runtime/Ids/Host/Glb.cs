// Stand-in for the com.obrivia runtime (written from the project's callers only):
// Glb (base of the generated MyGlb: shared constants and helpers), GBV (RTC constants),
// and the small constant classes the forms use.
using System;
using System.IO;
using System.Web;

namespace com.obrivia.ids
{
    public partial class Glb
    {
        public const int SI = -1;
        public const int NO = 0;
        public const int VAL_ONE = 1;
        public const int VAL_TWO = 2;
        public const int VAL_THREE = 3;
        public const int VAL_FOUR = 4;
        public const int VAL_FIVE = 5;
        public const int WRN_EVENT_ABORTED = 26;

        // MyGlb hides it with its own (shifts its FRM_ constants); nothing to shift here.
        public static void ShiftFrmConst(int frmOfs, WebEntryPoint w)
        {
        }

        // Database class of a database type number (the TYPE of the host's Database document):
        // 1 Access, 2 Oracle, 8 SQL Server, 32 ODBC, 4096 DB2, 16384 Postgres, 32768 MySQL,
        // 65536 SQLite; 0 for an unknown type.
        public static int ClassDB(int DBType)
        {
            switch (DBType)
            {
                case 1: case 64: return 1;
                case 8: case 16: case 128: case 256: return 8;
                case 2: case 4: case 512: case 1024: case 2048: return 2;
                case 4096: case 8192: return 4096;
                case IDConnection.DB_POSTGRES: case IDConnection.DB_MYSQL: case 32: case IDConnection.DB_SQLITE: return DBType;
            }
            return 0;
        }

        public static void CopyFile(string src, string dst)
        {
            string dir = Path.GetDirectoryName(dst);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
            File.Copy(src, dst, true);
        }

        // Writes an uploaded blob to a file in the site's temp folder and returns its path
        // (a value that already is a file path is returned as it is).
        public static IDVariant SaveBlob(WebEntryPoint w, IDVariant blob)
        {
            if (blob == null || blob.isNull()) return new IDVariant("");
            object o = blob.objValue();
            if (o is string && File.Exists((string)o)) return new IDVariant((string)o);
            byte[] data = blob.blobValue();
            if (data == null) return new IDVariant("");
            string dir = (w != null ? w.RealPath : Path.GetTempPath()) + "/temp";
            Directory.CreateDirectory(dir);
            string path = dir + "/blob_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".zip";
            File.WriteAllBytes(path, data);
            // kept after the session ends: an update job scheduled on it runs later, in the
            // server session
            return new IDVariant(path);
        }

        // Colours are 0x00BBGGRR integers (alpha in the high byte).
        public static int RGB(int r, int g, int b, int alpha)
        {
            return (r & 255) | ((g & 255) << 8) | ((b & 255) << 16) | (alpha < 100 ? ((alpha & 127) << 24) : 0);
        }

        public static int GetColorRed(int c) { return c & 255; }
        public static int GetColorGreen(int c) { return (c >> 8) & 255; }
        public static int GetColorBlue(int c) { return (c >> 16) & 255; }

        // -1 is no colour: the web's "transparent"
        public static string GetWebColor(int c)
        {
            if (c == -1) return "transparent";
            return "#" + GetColorRed(c).ToString("X2") + GetColorGreen(c).ToString("X2") + GetColorBlue(c).ToString("X2");
        }

        public static int WebColorToInt(string s)
        {
            // "#RRGGBB"; anything else is not a colour (the ColorPicker reverts its field on the exception)
            s = (s ?? "").Trim().TrimStart('#');
            int v;
            if (s.Length != 6 || !int.TryParse(s, System.Globalization.NumberStyles.AllowHexSpecifier, null, out v))
                throw new FormatException("Not a web colour: " + s);
            return RGB((v >> 16) & 255, (v >> 8) & 255, v & 255, 100);
        }

        public static double GetColorHue(int c)
        {
            double h, s, b;
            ToHSB(c, out h, out s, out b);
            return h;
        }

        public static double GetColorSaturation(int c)
        {
            double h, s, b;
            ToHSB(c, out h, out s, out b);
            return s;
        }

        public static double GetColorBrightness(int c)
        {
            double h, s, b;
            ToHSB(c, out h, out s, out b);
            return b;
        }

        // hue 0-360, saturation and brightness 0-1 (the ColorPicker multiplies them by 100)
        private static void ToHSB(int c, out double h, out double s, out double v)
        {
            double r = GetColorRed(c) / 255.0, g = GetColorGreen(c) / 255.0, b = GetColorBlue(c) / 255.0;
            double max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b)), d = max - min;
            h = 0;
            if (d > 0)
            {
                if (max == r) h = 60 * (((g - b) / d) % 6);
                else if (max == g) h = 60 * ((b - r) / d + 2);
                else h = 60 * ((r - g) / d + 4);
            }
            if (h < 0) h += 360;
            s = max == 0 ? 0 : d / max;
            v = max;
        }

        public static int HSB(int h, object s, object v)
        {
            // saturation and brightness 0-1 (the ColorPicker passes its percentages / 100)
            double sat = Math.Max(0, Math.Min(1, Convert.ToDouble(s is IDVariant ? ((IDVariant)s).dblValue() : s)));
            double val = Math.Max(0, Math.Min(1, Convert.ToDouble(v is IDVariant ? ((IDVariant)v).dblValue() : v)));
            double c = val * sat, x = c * (1 - Math.Abs((h / 60.0) % 2 - 1)), m = val - c;
            double r = 0, g = 0, b = 0;
            int sector = ((h % 360) + 360) % 360 / 60;
            switch (sector)
            {
                case 0: r = c; g = x; break;
                case 1: r = x; g = c; break;
                case 2: g = c; b = x; break;
                case 3: g = x; b = c; break;
                case 4: r = x; b = c; break;
                default: r = c; b = x; break;
            }
            return RGB((int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255), 100);
        }

        public static string HTMLDecode(string s)
        {
            return HttpUtility.HtmlDecode(s ?? "");
        }

        public static string URLEncode(string s)
        {
            return HttpUtility.UrlEncode(s ?? "");
        }
    }

    // RTC (run-time configuration) constants
    public partial class GBV
    {
        public static class DF_FLDFLAGS
        {
            public const int DF_KEY = 0x1;
            public const int DF_PRIMARYKEY = 0x2;
            public const int DF_READONLY = 0x4;
            public const int DF_HIDEBLANK = 0x8;
            public const int DF_NOCOLOR = 0x10;
            public const int DF_NOWORDWRAP = 0x20;
            public const int DF_CANORQUERY = 0x40;
            public const int DF_RECALC = 0x80;
            public const int DF_CALCONSAVE = 0x100;
        }

        public static class MSG_REPORTSECTION
        {
            public const int MSRT_EVENTS = 1;
        }

        public static class MSG_TYPE
        {
            public const int MSG_REMARK = 3;
        }

        public static class RTC_FORM_PANELSFLAGS
        {
            public const int PFL_LIST_QBE = 0x1;
            public const int PFL_NODRAGDROPROWS = 0x2;
            public const int PFL_PARTIALSAVE = 0x4;
            public const int PFL_SAVETHRESHOLD = 0x8;
            public const int PFL_SENSITIVEHEADERS = 0x10;
            public const int PFL_SHOWCOLORS = 0x20;
            public const int PFL_SHOWHEADERPIN = 0x40;
            public const int PFL_SQLGROUPMODE = 0x80;
        }

        public static class RTC_FORM_SHOWMODE
        {
            public const int SM_MODAL = 1;
        }

        public static class RTC_PAN_COMMANDS
        {
            // same codes as the panel commands (IDPanel.PanelCommand)
            public const int PANELCMD_RELOAD = 1;
            public const int PANELCMD_FIND = 2;
            public const int PANELCMD_DELETE = 16;
            public const int PANELCMD_COMMIT = 64;
            public const int PANELCMD_GOTOFIRST = 128;
            public const int PANELCMD_SORT = 4096;
        }

        public static class RTC_PAN_STATUS
        {
            public const int PST_EFFECTIVE = 2;     // the status a panel has before its first query
        }
    }

    public partial class AppLib
    {
        // how a form is opened (WebForm.OpenAs)
        public static class OpenType
        {
            public const int OpenAsMDIChild = 0;
            public const int OpenAsModal = 1;
            public const int OpenAsPopup = 2;
        }

        // panel command codes (IDPanel.PanelCommand)
        public static class PanelCommands
        {
            public const int PanelFind = 4;     // run the query again
            public const int PanelUndo = 32;
        }
    }

    public partial class ODBObj
    {
        // panel status "query by example" (a panel waiting for its query, IDPanel.Status())
        public const int sPopulated = 2;
    }

    public partial class ResModeWConst
    {
        public const int ALIGN_LEFT = 0;
        public const int ALIGN_CENTER = 2;
    }

    public partial class ResModeHConst
    {
        public const int ALIGN_TOP = 0;
        public const int ALIGN_MIDDLE = 2;
    }

    public partial class IDWINDOW_DOCKTYPE
    {
        public const int DOCK_NO = 0;
    }

    public partial class TraceType
    {
        public const int TRACE_INFO = 3;
    }
}
