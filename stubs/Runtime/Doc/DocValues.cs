// Stand-in for the runtime: written from the project's callers only (see README).
// Value helpers of the document layer: null tests, comparison, and the text form of values
// in XML (dates as yyyy-MM-ddTHH:mm:ss, numbers with '.' as decimal separator).
using System;
using System.Globalization;

namespace com.obrivia.doc
{
    internal static partial class DocValues
    {
        public static bool IsNull(IDVariant v)
        {
            return v == null || v.IsNull();
        }

        public static bool IsNullOrEmpty(IDVariant v)
        {
            return IsNull(v) || v.stringValue() == "";
        }

        /// <summary>Same value: both null, or neither null with the same kind and text.</summary>
        public static bool Same(IDVariant a, IDVariant b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn)
                return an && bn;
            object x = a.objValue(), y = b.objValue();
            if ((x is string) != (y is string))
                return false;
            return string.Equals(a.stringValue(), b.stringValue(), StringComparison.Ordinal);
        }

        /// <summary>Text for XML, or null for a null value.</summary>
        public static string ToXml(IDVariant v, DOMDProp p)
        {
            if (IsNull(v))
                return null;
            object o = v.objValue();
            if (o is DateTime)
                return ((DateTime)o).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
            if (p != null && p.IsDate())
            {
                DateTime d;
                if (TryDate(v.stringValue(), out d))
                    return d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return v.stringValue();   // numbers come out in invariant form
        }

        /// <summary>Value of the metadata's type from its XML text (null text -> null value).</summary>
        public static IDVariant FromXml(string s, DOMDProp p)
        {
            if (s == null)
                return new IDVariant();
            if (p != null && p.IsDate())
            {
                DateTime d;
                if (TryDate(s, out d))
                    return new IDVariant((object)d, p.DataType);
                return s.Length == 0 ? new IDVariant() : new IDVariant(s);
            }
            if (p != null && p.IsNumber())
            {
                if (s.Length == 0)
                    return new IDVariant();
                long l;
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
                    return new IDVariant(l);
                double x;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out x))
                    return new IDVariant(x);
                bool b;
                if (bool.TryParse(s, out b))
                    return new IDVariant(b ? -1L : 0L);
            }
            return new IDVariant(s);
        }

        /// <summary>The value for an ADO.NET parameter.</summary>
        public static object ToDb(IDVariant v, DOMDProp p)
        {
            if (IsNull(v))
                return DBNull.Value;
            object o = v.objValue();
            if (o is string && p != null && (p.IsDate() || p.IsNumber()))
            {
                IDVariant t = FromXml((string)o, p);
                if (!IsNull(t))
                    o = t.objValue();
            }
            if (o is bool)
                return (bool)o ? -1L : 0L;
            return o;
        }

        public static bool TryDate(string s, out DateTime d)
        {
            if (DateTime.TryParseExact(s, new string[] { "yyyy-MM-dd'T'HH:mm:ss", "yyyy-MM-dd'T'HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "HH:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return true;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return true;
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
        }
    }
}
