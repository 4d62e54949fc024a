// Stand-in for the com.obrivia runtime (the original can't be had): IDL, written from its callers.
// The expression library of the generated code: arithmetic on variants (dates count in days),
// strings (positions are 1-based), conversions, dates, JSON, HTTP requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace com.obrivia
{
	public static partial class IDL
	{
		static IDVariant V(object o) { return o as IDVariant ?? new IDVariant(o); }
		static bool IsStr(IDVariant a) { return a.v is string || (a.v == null && (a.vt == IDVariant.STRING || a.vt == IDVariant.ID || a.vt == 0)); }
		static bool IsDate(IDVariant a) { return a.v is DateTime; }

		// ---- arithmetic ----
		public static IDVariant Add(object x, object y)
		{
			IDVariant a = V(x), b = V(y);
			if (a.v is string || b.v is string) return new IDVariant(a.stringValue() + b.stringValue());
			if (a.v == null && b.v == null) return IsStr(a) || IsStr(b) ? new IDVariant("") : new IDVariant();
			if (a.v is byte[] || b.v is byte[]) return new IDVariant(a.stringValue() + b.stringValue());
			if (IsDate(a) && !IsDate(b)) return DateResult(a.dateValue().AddDays(b.dblValue()), a.vt);
			if (IsDate(b) && !IsDate(a)) return DateResult(b.dateValue().AddDays(a.dblValue()), b.vt);
			if (IsDate(a) && IsDate(b)) return new IDVariant(a.dateValue().ToOADate() + b.dateValue().ToOADate());
			if (a.v == null && IsStr(a) && b.v == null) return new IDVariant("");
			if ((a.v == null || a.v is long || a.v is bool) && (b.v == null || b.v is long || b.v is bool)) return new IDVariant(a.longValue() + b.longValue());
			return new IDVariant(a.dblValue() + b.dblValue());
		}
		static IDVariant DateResult(DateTime d, int vt) { IDVariant r = new IDVariant(d); if (vt == IDVariant.DATE || vt == IDVariant.TIME) r.vt = IDVariant.DATETIME; return r; }

		public static IDVariant Sub(object x, object y)
		{
			IDVariant a = V(x), b = V(y);
			if (IsDate(a) && IsDate(b)) return new IDVariant((a.dateValue() - b.dateValue()).TotalDays);
			if (IsDate(a)) { DateTime d; if (b.v is string && IDVariant.ParseDate((string)b.v, out d)) return new IDVariant((a.dateValue() - d).TotalDays); return DateResult(a.dateValue().AddDays(-b.dblValue()), a.vt); }
			if (IsDate(b)) { DateTime d; if (a.v is string && IDVariant.ParseDate((string)a.v, out d)) return new IDVariant((d - b.dateValue()).TotalDays); }
			if ((a.v == null || a.v is long || a.v is bool) && (b.v == null || b.v is long || b.v is bool)) return new IDVariant(a.longValue() - b.longValue());
			return new IDVariant(a.dblValue() - b.dblValue());
		}
		public static IDVariant Mul(object x, object y)
		{
			IDVariant a = V(x), b = V(y);
			if ((a.v is long || a.v is bool) && (b.v is long || b.v is bool)) return new IDVariant(a.longValue() * b.longValue());
			return new IDVariant(a.dblValue() * b.dblValue());
		}
		public static IDVariant Div(object x, object y)
		{
			IDVariant a = V(x), b = V(y);
			double d = b.dblValue();
			if (d == 0) return new IDVariant();
			return new IDVariant(a.dblValue() / d);
		}
		public static IDVariant Round(object x, object digits)
		{
			IDVariant a = V(x);
			if (a.isNull()) return new IDVariant();
			int n = V(digits).intValue();
			double r = n >= 0 ? Math.Round(a.dblValue(), Math.Min(n, 15), MidpointRounding.AwayFromZero) : Math.Round(a.dblValue() / Math.Pow(10, -n), MidpointRounding.AwayFromZero) * Math.Pow(10, -n);
			return new IDVariant(r);
		}
		public static IDVariant Ceil(object x) { IDVariant a = V(x); if (a.isNull()) return new IDVariant(); return new IDVariant((long)Math.Ceiling(a.dblValue())); }
		public static IDVariant Floor(object x) { IDVariant a = V(x); if (a.isNull()) return new IDVariant(); return new IDVariant((long)Math.Floor(a.dblValue())); }
		static readonly Random rnd = new Random();
		public static IDVariant Rnd() { lock (rnd) return new IDVariant(rnd.NextDouble()); }

		// ---- booleans and nulls ----
		public static IDVariant Btv(bool b) { return new IDVariant(b ? -1 : 0); }
		public static bool booleanValue(bool b) { return b; }
		public static bool IsNull(object o) { if (o == null) return true; return V(o).isNull(); }
		public static IDVariant NullValue(object x, object y) { IDVariant a = V(x); return a.isNull() ? new IDVariant(V(y)) : new IDVariant(a); }
		public static bool IsNumber(object o)
		{
			IDVariant a = V(o);
			if (a.v is long || a.v is double) return true;
			double d; return a.v is string && double.TryParse(((string)a.v).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d);
		}

		// ---- conversions ----
		public static IDVariant ToInteger(object o) { IDVariant a = V(o); if (a.isNull()) return new IDVariant(0, IDVariant.INTEGER); double d; if (!a.TryNum(out d)) return new IDVariant(0); return new IDVariant((long)Math.Truncate(d)); }
		// a time (a TIME value or a string like 08:30) gives the fraction of a day, a date its day number
		public static IDVariant ToFloat(object o)
		{
			IDVariant a = V(o);
			if (a.isNull()) return new IDVariant(0.0);
			if (a.v is DateTime && a.vt == IDVariant.TIME) return new IDVariant(((DateTime)a.v).TimeOfDay.TotalDays);
			if (a.v is string)
			{
				string s = ((string)a.v).Trim();
				TimeSpan ts;
				if (s.IndexOf(':') > 0 && s.IndexOf('-') < 0 && s.IndexOf('/') < 0 && TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out ts)) return new IDVariant(ts.TotalDays);
			}
			return new IDVariant(a.dblValue());
		}
		public static IDVariant ToString(object o) { IDVariant a = V(o); return new IDVariant(a.stringValue()); }

		// ---- strings (1-based positions) ----
		static string S(object o) { return V(o).stringValue(); }
		public static IDVariant Length(object o) { return new IDVariant(S(o).Length); }
		public static IDVariant Lower(object o) { IDVariant a = V(o); if (a.isNull()) return new IDVariant(a); return new IDVariant(a.stringValue().ToLowerInvariant()); }
		public static IDVariant Upper(object o) { IDVariant a = V(o); if (a.isNull()) return new IDVariant(a); return new IDVariant(a.stringValue().ToUpperInvariant()); }
		public static IDVariant Left(object o, object n)
		{
			string s = S(o); int k = V(n).intValue();
			if (k <= 0) return new IDVariant("");
			return new IDVariant(k >= s.Length ? s : s.Substring(0, k));
		}
		public static IDVariant Right(object o, object n)
		{
			string s = S(o); int k = V(n).intValue();
			if (k <= 0) return new IDVariant("");
			return new IDVariant(k >= s.Length ? s : s.Substring(s.Length - k));
		}
		public static IDVariant SubStr(object o, object start) { return SubStr(o, start, null); }
		public static IDVariant SubStr(object o, object start, object len)
		{
			string s = S(o); int st = V(start).intValue() - 1;
			if (st < 0) st = 0;
			if (st >= s.Length) return new IDVariant("");
			int l = len == null ? s.Length - st : V(len).intValue();
			if (l < 0) l = 0;
			if (st + l > s.Length) l = s.Length - st;
			return new IDVariant(s.Substring(st, l));
		}
		public static IDVariant Find(object o, object what) { return Find(o, what, new IDVariant(1)); }
		public static IDVariant Find(object o, object what, object start)
		{
			string s = S(o), w = S(what); int st = V(start).intValue() - 1;
			if (st < 0) st = 0;
			if (st > s.Length || w.Length == 0) return new IDVariant(0);
			return new IDVariant(s.IndexOf(w, st, StringComparison.Ordinal) + 1);
		}
		public static IDVariant ReverseFind(object o, object what)
		{
			string s = S(o), w = S(what);
			if (w.Length == 0) return new IDVariant(0);
			return new IDVariant(s.LastIndexOf(w, StringComparison.Ordinal) + 1);
		}
		public static IDVariant Replace(object o, object what, object with)
		{
			IDVariant a = V(o);
			if (a.isNull()) return new IDVariant(a);
			string s = a.stringValue(), w = S(what);
			if (w.Length == 0) return new IDVariant(s);
			return new IDVariant(s.Replace(w, S(with)));
		}
		public static IDVariant Trim(object o, bool left, bool right)
		{
			IDVariant a = V(o);
			if (a.isNull()) return new IDVariant(a);
			string s = a.stringValue();
			if (left) s = s.TrimStart();
			if (right) s = s.TrimEnd();
			return new IDVariant(s);
		}
		public static IDVariant CHR(object code) { return new IDVariant(((char)V(code).intValue()).ToString()); }

		// FormatMessage(msg, p1, p2...) replaces |1, |2... with the parameters
		public static IDVariant FormatMessage(object msg, params object[] ps)
		{
			string s = S(msg);
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '|' && i + 1 < s.Length && char.IsDigit(s[i + 1]))
				{
					int j = i + 1, n = 0;
					while (j < s.Length && char.IsDigit(s[j]) && n * 10 + (s[j] - '0') <= ps.Length) { n = n * 10 + (s[j] - '0'); j++; }
					if (n >= 1 && n <= ps.Length) { sb.Append(ps[n - 1] == null ? "" : S(ps[n - 1])); i = j - 1; continue; }
				}
				sb.Append(s[i]);
			}
			return new IDVariant(sb.ToString());
		}

		// Format(value, mask, app): VB-style date masks (dd mm yyyy yy hh nn ss) or .NET number masks
		public static IDVariant Format(object o, object mask, object mainFrm)
		{
			IDVariant a = V(o);
			if (a.isNull()) return new IDVariant("");
			string m = S(mask);
			DateTime d;
			if (a.v is DateTime || (!(a.v is long || a.v is double) && a.TryDate(out d)))
			{
				a.TryDate(out d);
				if (m.Length == 0) return new IDVariant(a.stringValue());
				return new IDVariant(d.ToString(DateMask(m), CultureInfo.GetCultureInfo("it-IT")));
			}
			if (a.v is long || a.v is double || IsNumber(a))
			{
				if (m.Length == 0) return new IDVariant(a.stringValue());
				try { return new IDVariant(a.dblValue().ToString(m, CultureInfo.GetCultureInfo("it-IT"))); } catch { return new IDVariant(a.stringValue()); }
			}
			return new IDVariant(a.stringValue());
		}
		static string DateMask(string m)
		{
			StringBuilder sb = new StringBuilder();
			int i = 0;
			while (i < m.Length)
			{
				char c = m[i]; int n = 1;
				while (i + n < m.Length && char.ToLowerInvariant(m[i + n]) == char.ToLowerInvariant(c)) n++;
				string run = m.Substring(i, n);
				switch (char.ToLowerInvariant(c))
				{
					case 'd': sb.Append(n == 1 ? "%d" : new string('d', Math.Min(n, 4))); break;
					case 'm': sb.Append(n == 1 ? "%M" : new string('M', Math.Min(n, 4))); break;
					case 'y': sb.Append(n <= 2 ? "yy" : "yyyy"); break;
					case 'h': sb.Append(n == 1 ? "%H" : "HH"); break;
					case 'n': sb.Append(n == 1 ? "%m" : "mm"); break;
					case 's': sb.Append(n == 1 ? "%s" : "ss"); break;
					default:
						if (char.IsLetter(c)) sb.Append("'" + run + "'");
						else foreach (char ch in run) sb.Append(ch == '/' || ch == ':' || ch == '\\' || ch == '%' ? "\\" + ch : ch.ToString());
						break;
				}
				i += n;
			}
			return sb.ToString();
		}

		// CSql(value, type, connection): the value as an SQL literal
		public static IDVariant CSql(object o, int type, IDConnection conn)
		{
			IDVariant a = V(o);
			if (a.isNull()) return new IDVariant("NULL");
			if (a.v is long || a.v is double) return new IDVariant(a.stringValue());
			if (a.v is bool) return new IDVariant(a.booleanValue() ? "1" : "0");
			if (a.v is DateTime) return new IDVariant("'" + a.dateValue().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
			return new IDVariant("'" + a.stringValue().Replace("'", "''") + "'");
		}

		// ---- dates ----
		public static IDVariant Now() { return new IDVariant(DateTime.Now); }
		public static IDVariant Today() { IDVariant r = new IDVariant(DateTime.Today); r.vt = IDVariant.DATE; return r; }
		public static IDVariant WeekDay(object o) { DateTime d; if (!V(o).TryDate(out d)) return new IDVariant(); return new IDVariant((int)d.DayOfWeek + 1); }

		public static void Sleep(int ms) { System.Threading.Thread.Sleep(Math.Max(0, ms)); }

		// ---- JSON (objects as IDMap, arrays as IDArray, the rest as IDVariant values) ----
		public static object JSON_Parse(string s)
		{
			int i = 0;
			object r = JsonValue(s ?? "", ref i);
			return r is IDVariant ? null : r;
		}
		static void Ws(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }
		static object JsonValue(string s, ref int i)
		{
			Ws(s, ref i);
			if (i >= s.Length) return new IDVariant();
			char c = s[i];
			if (c == '{')
			{
				com.obrivia.doc.IDMap m = new com.obrivia.doc.IDMap();
				i++; Ws(s, ref i);
				if (i < s.Length && s[i] == '}') { i++; return m; }
				while (i < s.Length)
				{
					Ws(s, ref i);
					string k = JsonString(s, ref i);
					Ws(s, ref i); if (i < s.Length && s[i] == ':') i++;
					object v = JsonValue(s, ref i);
					if (v is IDVariant) m.set_Value(new IDVariant(k), (IDVariant)v); else m.set_Object(new IDVariant(k), v);
					Ws(s, ref i);
					if (i < s.Length && s[i] == ',') { i++; continue; }
					if (i < s.Length && s[i] == '}') i++;
					break;
				}
				return m;
			}
			if (c == '[')
			{
				IDArray a = new IDArray();
				i++; Ws(s, ref i);
				if (i < s.Length && s[i] == ']') { i++; return a; }
				while (i < s.Length)
				{
					object v = JsonValue(s, ref i);
					if (v is IDVariant) a.add_Value((IDVariant)v); else a.add_Object(v);
					Ws(s, ref i);
					if (i < s.Length && s[i] == ',') { i++; continue; }
					if (i < s.Length && s[i] == ']') i++;
					break;
				}
				return a;
			}
			if (c == '"') return new IDVariant(JsonString(s, ref i));
			int st = i;
			while (i < s.Length && ",}] \t\r\n".IndexOf(s[i]) < 0) i++;
			string t = s.Substring(st, i - st);
			if (t == "null") return new IDVariant();
			if (t == "true") return new IDVariant(true);
			if (t == "false") return new IDVariant(false);
			long l; if (long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return new IDVariant(l);
			double d; if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return new IDVariant(d);
			return new IDVariant(t);
		}
		static string JsonString(string s, ref int i)
		{
			StringBuilder sb = new StringBuilder();
			if (i < s.Length && s[i] == '"') i++;
			while (i < s.Length && s[i] != '"')
			{
				char c = s[i++];
				if (c == '\\' && i < s.Length)
				{
					char e = s[i++];
					switch (e)
					{
						case 'n': sb.Append('\n'); break;
						case 'r': sb.Append('\r'); break;
						case 't': sb.Append('\t'); break;
						case 'b': sb.Append('\b'); break;
						case 'f': sb.Append('\f'); break;
						case 'u': if (i + 4 <= s.Length) { sb.Append((char)int.Parse(s.Substring(i, 4), NumberStyles.HexNumber)); i += 4; } break;
						default: sb.Append(e); break;
					}
				}
				else sb.Append(c);
			}
			if (i < s.Length) i++;
			return sb.ToString();
		}
		public static string JSON_Stringify(object o) { StringBuilder sb = new StringBuilder(); JsonWrite(sb, o); return sb.ToString(); }
		static void JsonWrite(StringBuilder sb, object o)
		{
			if (o == null) { sb.Append("null"); return; }
			if (o is com.obrivia.doc.IDMap)
			{
				com.obrivia.doc.IDMap m = (com.obrivia.doc.IDMap)o;
				sb.Append('{'); bool first = true;
				foreach (string k in m.KeyList())
				{
					if (!first) sb.Append(','); first = false;
					JsonStr(sb, k); sb.Append(':'); JsonWrite(sb, m.Raw(k));
				}
				sb.Append('}'); return;
			}
			if (o is IDArray)
			{
				IDArray a = (IDArray)o;
				sb.Append('['); for (int i = 0; i < a.Items.Count; i++) { if (i > 0) sb.Append(','); JsonWrite(sb, a.Items[i]); }
				sb.Append(']'); return;
			}
			IDVariant v = o as IDVariant;
			if (v == null) { JsonStr(sb, o.ToString()); return; }
			if (v.isNull()) sb.Append("null");
			else if (v.v is bool) sb.Append((bool)v.v ? "true" : "false");
			else if (v.v is long || v.v is double) sb.Append(v.stringValue());
			else JsonStr(sb, v.stringValue());
		}
		static void JsonStr(StringBuilder sb, string s)
		{
			sb.Append('"');
			foreach (char c in s)
			{
				if (c == '"') sb.Append("\\\""); else if (c == '\\') sb.Append("\\\\");
				else if (c == '\n') sb.Append("\\n"); else if (c == '\r') sb.Append("\\r"); else if (c == '\t') sb.Append("\\t");
				else if (c < ' ') sb.Append("\\u" + ((int)c).ToString("x4")); else sb.Append(c);
			}
			sb.Append('"');
		}

		// ---- HTTP ----
		// HttpRequest(app, url, options): options' ID_TYPE (GET/POST; POST when there are parameters),
		// ID_BODY (raw body), ID_BODYTYPE (its content type), ID_HEADERS (an IDMap, or an IDArray of
		// "Name:value" strings), ID_RESPONSETYPE;
		// other keys are parameters: form-encoded body of a POST without ID_BODY, else the query string.
		// Returns the response text; an HTTP error status throws with the status and the response text.
		public static IDVariant HttpRequest(object mainFrm, object url, com.obrivia.doc.IDMap options)
		{
			string u = S(url);
			string method = null, body = null, bodyType = null;
			com.obrivia.doc.IDMap headers = null;
			StringBuilder pars = new StringBuilder();
			if (options != null)
			{
				foreach (string k in options.KeyList())
				{
					object val = options.Raw(k);
					switch (k.ToUpperInvariant())
					{
						case "ID_TYPE": method = S(val).ToUpperInvariant(); break;
						case "ID_BODY": body = S(val); break;
						case "ID_BODYTYPE": bodyType = S(val); break;
						case "ID_HEADERS":
							headers = val as com.obrivia.doc.IDMap;
							// an IDArray of "Name:value" strings (the translator's form)
							if (val is IDArray)
							{
								headers = new com.obrivia.doc.IDMap();
								foreach (object h in ((IDArray)val).Items)
								{
									string hs = S(h); int c = hs.IndexOf(':');
									if (c > 0) headers.set_Value(hs.Substring(0, c).Trim(), new IDVariant(hs.Substring(c + 1).Trim()));
								}
							}
							break;
						case "ID_RESPONSETYPE": case "ID_TIMEOUT": break;
						default:
							if (pars.Length > 0) pars.Append('&');
							pars.Append(Uri.EscapeDataString(k)).Append('=').Append(Uri.EscapeDataString(val is IDVariant ? ((IDVariant)val).stringValue() : (val == null ? "" : val.ToString())));
							break;
					}
				}
			}
			if (method == null) method = (pars.Length > 0 || body != null) ? "POST" : "GET";
			if (pars.Length > 0 && (method != "POST" || body != null)) u += (u.IndexOf('?') >= 0 ? "&" : "?") + pars;
			else if (pars.Length > 0) { body = pars.ToString(); bodyType = "application/x-www-form-urlencoded"; }
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(u);
			req.Method = method;
			req.Timeout = 100000;
			if (headers != null) foreach (string k in headers.KeyList()) req.Headers[k] = S(headers.Raw(k));
			if (body != null && method != "GET")
			{
				byte[] b = Encoding.UTF8.GetBytes(body);
				req.ContentType = bodyType ?? "text/plain; charset=utf-8";
				req.ContentLength = b.Length;
				using (Stream st = req.GetRequestStream()) st.Write(b, 0, b.Length);
			}
			try
			{
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
				using (StreamReader rd = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
					return new IDVariant(rd.ReadToEnd());
			}
			catch (WebException e)
			{
				HttpWebResponse resp = e.Response as HttpWebResponse;
				if (resp == null) throw;
				string txt;
				using (StreamReader rd = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) txt = rd.ReadToEnd();
				throw new Exception("HTTP " + (int)resp.StatusCode + " " + resp.StatusDescription + ": " + txt, e);
			}
		}
	}
}
