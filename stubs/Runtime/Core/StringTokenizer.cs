// Stand-in for the com.obrivia runtime (the original can't be had): StringTokenizer, written from its callers.
// Splits a string at any of the delimiter characters; a third argument gives the quote characters
// inside which delimiters do not split (the quotes stay in the token). With the string alone it reads
// a list as the designer's domains are written, "Yes","Y","No","N": split at commas, double quotes
// group, and a token's enclosing quotes are dropped (Yes, Y, No, N).
using System;
using System.Collections.Generic;
using System.Text;

namespace com.obrivia
{
	[Serializable]
	public partial class StringTokenizer
	{
		List<string> tokens = new List<string>();
		int pos;

		public void setString(IDVariant s)
		{
			setString(s, new IDVariant(","), new IDVariant("\""));
			for (int i = 0; i < tokens.Count; i++)
			{
				string t = tokens[i];
				if (t.Length >= 2 && t[0] == '"' && t[t.Length - 1] == '"') tokens[i] = t.Substring(1, t.Length - 2);
			}
		}
		public void setString(IDVariant s, IDVariant delims) { setString(s, delims, new IDVariant("")); }
		public void setString(IDVariant s, IDVariant delims, IDVariant quotes)
		{
			tokens.Clear(); pos = 0;
			string str = s == null ? "" : s.stringValue();
			string d = delims == null ? " " : delims.stringValue();
			string q = quotes == null ? "" : quotes.stringValue();
			if (d.Length == 0) d = " ";
			if (str.Length == 0) return;
			StringBuilder cur = new StringBuilder();
			char inQuote = '\0';
			foreach (char c in str)
			{
				if (inQuote != '\0') { cur.Append(c); if (c == inQuote) inQuote = '\0'; continue; }
				if (q.IndexOf(c) >= 0) { inQuote = c; cur.Append(c); continue; }
				if (d.IndexOf(c) >= 0) { tokens.Add(cur.ToString()); cur.Clear(); continue; }
				cur.Append(c);
			}
			tokens.Add(cur.ToString());
		}
		public bool hasNext() { return pos < tokens.Count; }
		public IDVariant next() { return pos < tokens.Count ? new IDVariant(tokens[pos++]) : new IDVariant(); }
		public IDVariant Count() { return new IDVariant(tokens.Count); }
	}
}
