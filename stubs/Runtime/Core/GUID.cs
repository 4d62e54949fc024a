// Stand-in for the com.obrivia runtime (the original can't be had): GUID, written from its callers.
// Document IDs are 20 characters: the 128 bits of a GUID written in base 85 (an alphabet without
// quotes, <, >, & and slashes), so DocID2GUID and GUID2DocID turn one into the other and back.
using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace com.obrivia
{
	public static partial class GUID
	{
		const string Alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz!#$%()*+,-.:;=?@[]^_{|}~";
		const int Len = 20;

		// the document ID (20 characters) of a GUID; a text that is not a GUID comes back as it is
		public static string GUID2DocID(string guid)
		{
			Guid g;
			if (guid == null || !Guid.TryParse(guid.Trim(), out g)) return guid;
			byte[] b = g.ToByteArray();
			BigInteger n = new BigInteger(Concat(b, new byte[] { 0 }));
			char[] r = new char[Len];
			for (int i = Len - 1; i >= 0; i--) { r[i] = Alphabet[(int)(n % 85)]; n /= 85; }
			return new string(r);
		}

		public static string DocID2GUID(string docId)
		{
			if (docId == null) return null;
			string s = docId.Trim();
			Guid g;
			if (Guid.TryParse(s, out g)) return g.ToString().ToUpperInvariant();
			BigInteger n = BigInteger.Zero;
			bool ok = s.Length == Len;
			if (ok)
				foreach (char c in s)
				{
					int k = Alphabet.IndexOf(c);
					if (k < 0) { ok = false; break; }
					n = n * 85 + k;
				}
			if (ok && n.Sign >= 0 && n < BigInteger.Pow(2, 128))
			{
				byte[] b = n.ToByteArray();
				byte[] b16 = new byte[16];
				Array.Copy(b, b16, Math.Min(16, b.Length));
				return new Guid(b16).ToString().ToUpperInvariant();
			}
			// not a document ID made here: a stable GUID computed from it
			using (MD5 md5 = MD5.Create())
				return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).ToString().ToUpperInvariant();
		}

		static byte[] Concat(byte[] a, byte[] b) { byte[] r = new byte[a.Length + b.Length]; Array.Copy(a, r, a.Length); Array.Copy(b, 0, r, a.Length, b.Length); return r; }
	}
}
