// Stand-in for the com.obrivia runtime (the original can't be had): IDVariant, written from its callers.
// A variant value: null, integer (long), number (double), string, date/time, boolean or bytes,
// with the conversions the generated code relies on (-1 is true, null reads as ""/0/false).
using System;
using System.Globalization;

namespace com.obrivia
{
	[Serializable]
	public partial class IDVariant : IComparable
	{
		// type codes (the same numbers the code uses for fields and properties)
		public const int INTEGER = 1;
		public const int FLOAT = 2;
		public const int DATETIME3 = 3;
		public const int DECIMAL = 4;
		public const int STRING = 5;
		public const int DATE = 6;
		public const int TIME = 7;
		public const int DATETIME = 8;
		public const int CURRENCY = 4;
		public const int BLOB = 10;
		public const int BOOLEAN = 11;
		public const int ID = 12;

		public const int PRG_INTEGER = 1;
		public const int PRG_STRING = 5;
		public const int VT_LONG = 1;
		public const int VT_STRING = 5;
		public const int VT_WSTRING = 5;
		public const int VAR_LONG = 1;
		public const int VAR_WSTR = 5;
		public const int VAR_WMEMO = 5;

		public enum DataType { STRING = 5, DATETIME = 8, BOOLEAN = 11 }

		public static IDVariant TRUE { get { return new IDVariant(-1); } }

		// the value: null, long, double, string, DateTime, bool or byte[]
		internal object v;
		// the declared type code (0 = taken from the value)
		internal int vt;

		public IDVariant() { }
		public IDVariant(string s) { v = s; vt = STRING; }
		public IDVariant(int i) { v = (long)i; vt = INTEGER; }
		public IDVariant(long l) { v = l; vt = INTEGER; }
		public IDVariant(double d) { v = d; vt = FLOAT; }
		public IDVariant(bool b) { v = b; vt = BOOLEAN; }
		public IDVariant(DateTime d) { v = d; vt = DATETIME; }
		public IDVariant(byte[] b) { v = b; vt = BLOB; }
		public IDVariant(IDVariant o) { if (o != null) { v = o.v; vt = o.vt; } }
		public IDVariant(object o) { Assign(o); }

		// typed values: new IDVariant(0, 1) is an integer 0, new IDVariant(0, 5) a null string,
		// new IDVariant("1900/01/01 00:00:00", 3) a date.
		public IDVariant(int i, int type) : this((long)i, type) { }
		public IDVariant(long l, int type)
		{
			if (l == 0 && !IsNumType(type) && type != BOOLEAN) { v = null; vt = type; return; }
			v = l; vt = INTEGER; Convert(type);
		}
		public IDVariant(string s, int type) { v = s; vt = STRING; Convert(type); }
		public IDVariant(IDVariant o, int type) { if (o != null) { v = o.v; vt = o.vt; } Convert(type); }
		public IDVariant(object o, int type) { Assign(o); Convert(type); }

		void Assign(object o)
		{
			if (o == null || o is DBNull) { v = null; vt = 0; }
			else if (o is IDVariant) { v = ((IDVariant)o).v; vt = ((IDVariant)o).vt; }
			else if (o is string) { v = o; vt = STRING; }
			else if (o is Enum) { v = System.Convert.ToInt64(o); vt = INTEGER; }
			else if (o is int || o is long || o is short || o is byte || o is sbyte || o is ushort || o is uint) { v = System.Convert.ToInt64(o); vt = INTEGER; }
			else if (o is ulong) { v = (double)(ulong)o; vt = FLOAT; }
			else if (o is double || o is float || o is decimal) { v = System.Convert.ToDouble(o); vt = FLOAT; }
			else if (o is bool) { v = o; vt = BOOLEAN; }
			else if (o is DateTime) { v = o; vt = DATETIME; }
			else if (o is byte[]) { v = o; vt = BLOB; }
			else if (o is char) { v = o.ToString(); vt = STRING; }
			else if (o is Guid) { v = o.ToString(); vt = STRING; }
			else { v = o.ToString(); vt = STRING; }
		}

		static bool IsNumType(int t) { return t == INTEGER || t == FLOAT || t == DECIMAL || t == CURRENCY; }
		static bool IsDateType(int t) { return t == DATETIME3 || t == DATE || t == TIME || t == DATETIME; }

		// converts the value in place to the given type code; a value that does not convert becomes null
		internal void Convert(int type)
		{
			if (type <= 0) return;
			if (v == null) { vt = type; return; }
			if (type == INTEGER) { double d; if (TryNum(out d)) { v = (long)Math.Truncate(d); vt = INTEGER; } else { v = null; vt = INTEGER; } }
			else if (type == FLOAT || type == DECIMAL || type == CURRENCY) { double d; if (TryNum(out d)) v = d; else v = null; vt = type; }
			else if (IsDateType(type)) { DateTime d; if (TryDate(out d)) v = d; else v = null; vt = type; }
			else if (type == BOOLEAN) { v = booleanValue(); vt = BOOLEAN; }
			else if (type == BLOB) { vt = BLOB; }
			else { v = stringValue(); vt = type; }
		}

		public static IDVariant TypedNull(int type) { IDVariant r = new IDVariant(); r.vt = type; return r; }
		public bool isNull() { return v == null; }
		public bool IsNull() { return v == null; }

		// ---- reading ----
		internal bool TryNum(out double d)
		{
			d = 0;
			if (v == null) return false;
			if (v is long) { d = (long)v; return true; }
			if (v is double) { d = (double)v; return true; }
			if (v is bool) { d = ((bool)v) ? -1 : 0; return true; }
			if (v is DateTime) { d = ((DateTime)v).ToOADate(); return true; }
			if (v is string) return ParseNum((string)v, out d);
			return false;
		}

		internal static bool ParseNum(string s, out double d)
		{
			d = 0;
			if (s == null) return false;
			s = s.Trim();
			if (s.Length == 0) return false;
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return true;
			// an Italian-style decimal comma
			if (s.IndexOf(',') >= 0 && s.IndexOf('.') < 0 && double.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return true;
			if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) { d = -1; return true; }
			if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) { d = 0; return true; }
			return false;
		}

		static readonly string[] DateFormats = {
			"yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ssK", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK",
			"yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm", "yyyy-MM-dd HH:mm", "yyyyMMdd", "yyyyMMddHHmmss",
			"dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy", "d/M/yyyy", "d/M/yyyy H:mm:ss", "dd-MM-yyyy", "dd.MM.yyyy", "HH:mm:ss", "HH:mm" };

		internal static bool ParseDate(string s, out DateTime d)
		{
			d = DateTime.MinValue;
			if (s == null) return false;
			s = s.Trim();
			if (s.Length == 0) return false;
			if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
			if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("it-IT"), DateTimeStyles.AllowWhiteSpaces, out d)) return true;
			return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		internal bool TryDate(out DateTime d)
		{
			d = DateTime.MinValue;
			if (v == null) return false;
			if (v is DateTime) { d = (DateTime)v; return true; }
			if (v is string) return ParseDate((string)v, out d);
			if (v is long || v is double) { try { d = DateTime.FromOADate(System.Convert.ToDouble(v)); return true; } catch { return false; } }
			return false;
		}

		public string stringValue()
		{
			if (v == null) return "";
			if (v is string) return (string)v;
			if (v is long) return ((long)v).ToString(CultureInfo.InvariantCulture);
			if (v is double) return FormatDouble((double)v);
			if (v is bool) return ((bool)v) ? "-1" : "0";
			if (v is DateTime)
			{
				DateTime d = (DateTime)v;
				if (vt == DATE) return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				if (vt == TIME) return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
				return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			}
			if (v is byte[]) return System.Convert.ToBase64String((byte[])v);
			return v.ToString();
		}

		internal static string FormatDouble(double d)
		{
			if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(CultureInfo.InvariantCulture);
			return d.ToString("R", CultureInfo.InvariantCulture);
		}

		public override string ToString() { return stringValue(); }

		public int intValue() { double d; if (!TryNum(out d)) return 0; d = Math.Truncate(d); if (d > int.MaxValue || d < int.MinValue) return unchecked((int)(long)d); return (int)d; }
		public long longValue() { double d; if (!TryNum(out d)) return 0; if (v is long) return (long)v; return (long)Math.Truncate(d); }
		public double dblValue() { double d; return TryNum(out d) ? d : 0; }
		public double doubleValue() { return dblValue(); }
		public DateTime dateValue() { DateTime d; return TryDate(out d) ? d : DateTime.MinValue; }
		public byte[] blobValue() { if (v is byte[]) return (byte[])v; if (v == null) return null; return System.Text.Encoding.UTF8.GetBytes(stringValue()); }
		public object objValue() { return v; }

		public bool booleanValue()
		{
			if (v == null) return false;
			if (v is bool) return (bool)v;
			if (v is long) return (long)v != 0;
			if (v is double) return (double)v != 0;
			if (v is string)
			{
				string s = ((string)v).Trim().ToLowerInvariant();
				if (s == "true" || s == "yes" || s == "si" || s == "sì" || s == "on" || s == "t" || s == "y") return true;
				double d; if (ParseNum(s, out d)) return d != 0;
				return false;
			}
			if (v is DateTime) return true;
			return false;
		}
		public bool isTrue() { return booleanValue(); }

		// ---- writing ----
		public void set(IDVariant o) { if (o == null) { v = null; vt = 0; } else { v = o.v; vt = o.vt; } }

		// ---- comparing ----
		// case==true: exact (case sensitive) comparison of strings; false: ignores case.
		// Numbers compare as numbers (also a number with a numeric string), dates as dates,
		// null equals null and the empty string, and is less than any other value.
		public int compareTo(IDVariant o, bool caseSensitive)
		{
			object a = v, b = (o == null) ? null : o.v;
			if (a == null || b == null)
			{
				bool ae = a == null || (a is string && ((string)a).Length == 0);
				bool be = b == null || (b is string && ((string)b).Length == 0);
				if (ae && be) return 0;
				return a == null ? -1 : 1;
			}
			bool an = a is long || a is double || a is bool, bn = b is long || b is double || b is bool;
			if (an || bn)
			{
				double x, y;
				if (TryNum(out x) && o.TryNum(out y))
				{
					if (a is long && b is long) return ((long)a).CompareTo((long)b);
					return x.CompareTo(y);
				}
			}
			if (a is DateTime || b is DateTime)
			{
				DateTime x, y;
				if (TryDate(out x) && o.TryDate(out y)) return x.CompareTo(y);
			}
			int r = string.Compare(stringValue(), o.stringValue(), caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
			return r < 0 ? -1 : (r > 0 ? 1 : 0);
		}
		public int CompareTo(object o) { return compareTo(o as IDVariant ?? new IDVariant(o), true); }

		// Equality reads null as the other side reads: "" against a string, 0 (false) against a
		// number (a new RoleItem's unset ITEMTYPE equals 0); compareTo still orders null first.
		public bool equals(IDVariant o, bool caseSensitive)
		{
			object x = (o == null || o.v == null) ? v : (v == null ? o.v : null);
			if (x is long || x is double || x is bool) return System.Convert.ToDouble(x) == 0;
			return compareTo(o, caseSensitive) == 0;
		}
		public bool equals(IDVariant o) { return equals(o, true); }

		public bool eq(object o) { return equals(o as IDVariant ?? new IDVariant(o), true); }
		public bool ne(object o) { return !eq(o); }
		public bool gt(object o) { return compareTo(o as IDVariant ?? new IDVariant(o), true) > 0; }
	}
}
