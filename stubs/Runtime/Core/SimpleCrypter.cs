// Stand-in for the com.obrivia runtime (the original can't be had): SimpleCrypter, written from its callers.
// Encrypt(key, text) / Decrypt(key, text): the UTF-8 text XORed with a key stream (SHA-256 of the key
// and a block counter), followed by a 4-byte check, written in hex. Decrypt gives "" for anything
// that is not a text encrypted with that key (the callers rely on this to spot plain values).
using System;
using System.Security.Cryptography;
using System.Text;

namespace com.obrivia
{
	public partial class SimpleCrypter
	{
		static byte[] Stream(string key, int len)
		{
			byte[] r = new byte[len];
			using (SHA256 sha = SHA256.Create())
			{
				byte[] k = Encoding.UTF8.GetBytes(key ?? "");
				int pos = 0;
				for (int blk = 0; pos < len; blk++)
				{
					byte[] inb = new byte[k.Length + 4];
					Array.Copy(k, inb, k.Length);
					BitConverter.GetBytes(blk).CopyTo(inb, k.Length);
					byte[] h = sha.ComputeHash(inb);
					for (int i = 0; i < h.Length && pos < len; i++) r[pos++] = h[i];
				}
			}
			return r;
		}
		static byte[] Check(string key, byte[] plain)
		{
			using (SHA256 sha = SHA256.Create())
			{
				byte[] k = Encoding.UTF8.GetBytes("chk:" + (key ?? "") + ":");
				byte[] inb = new byte[k.Length + plain.Length];
				Array.Copy(k, inb, k.Length); Array.Copy(plain, 0, inb, k.Length, plain.Length);
				byte[] h = sha.ComputeHash(inb);
				return new byte[] { h[0], h[1], h[2], h[3] };
			}
		}

		public string Encrypt(string key, string text)
		{
			if (string.IsNullOrEmpty(text)) return "";
			byte[] p = Encoding.UTF8.GetBytes(text);
			byte[] s = Stream(key, p.Length);
			byte[] c = Check(key, p);
			StringBuilder sb = new StringBuilder((p.Length + 4) * 2);
			for (int i = 0; i < p.Length; i++) sb.Append(((byte)(p[i] ^ s[i])).ToString("X2"));
			foreach (byte b in c) sb.Append(b.ToString("X2"));
			return sb.ToString();
		}

		public string Decrypt(string key, string text)
		{
			if (string.IsNullOrEmpty(text) || text.Length % 2 != 0 || text.Length < 10) return "";
			byte[] all = new byte[text.Length / 2];
			for (int i = 0; i < all.Length; i++)
			{
				int hi = Hex(text[2 * i]), lo = Hex(text[2 * i + 1]);
				if (hi < 0 || lo < 0) return "";
				all[i] = (byte)(hi * 16 + lo);
			}
			int n = all.Length - 4;
			byte[] s = Stream(key, n);
			byte[] p = new byte[n];
			for (int i = 0; i < n; i++) p[i] = (byte)(all[i] ^ s[i]);
			byte[] c = Check(key, p);
			for (int i = 0; i < 4; i++) if (c[i] != all[n + i]) return "";
			try { return new UTF8Encoding(false, true).GetString(p); } catch { return ""; }
		}
		static int Hex(char ch)
		{
			if (ch >= '0' && ch <= '9') return ch - '0';
			if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
			if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
			return -1;
		}
	}
}
