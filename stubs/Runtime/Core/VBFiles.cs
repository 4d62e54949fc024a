// Stand-in for the com.obrivia runtime (the original can't be had): VBFiles (static file functions)
// and VBFile (the numbered-file object an application exposes as MainFrm.VBFile), written from
// their callers, over System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace com.obrivia
{
	public static partial class VBFiles
	{
		static string P(IDVariant v) { return v == null ? "" : v.stringValue(); }

		public static bool FileExists(IDVariant path) { return File.Exists(P(path)); }
		public static bool DirectoryExists(IDVariant path) { return Directory.Exists(P(path)); }
		public static void Kill(IDVariant path)
		{
			string p = P(path);
			string dir = Path.GetDirectoryName(p), pat = Path.GetFileName(p);
			if (pat.IndexOf('*') >= 0 || pat.IndexOf('?') >= 0)
			{
				if (Directory.Exists(string.IsNullOrEmpty(dir) ? "." : dir))
					foreach (string f in Directory.GetFiles(string.IsNullOrEmpty(dir) ? "." : dir, pat)) File.Delete(f);
				return;
			}
			if (!File.Exists(p)) throw new FileNotFoundException("File not found: " + p, p);
			File.Delete(p);
		}
		public static void MkDir(IDVariant path) { Directory.CreateDirectory(P(path)); }
		public static IDVariant FileDateTime(IDVariant path)
		{
			string p = P(path);
			if (Directory.Exists(p)) return new IDVariant(Directory.GetLastWriteTime(p));
			if (File.Exists(p)) return new IDVariant(File.GetLastWriteTime(p));
			throw new FileNotFoundException("File not found: " + p, p);
		}
		// VB attributes: 1 read-only, 2 hidden, 4 system, 16 directory, 32 archive
		public static IDVariant GetAttr(IDVariant path)
		{
			string p = P(path);
			if (!File.Exists(p) && !Directory.Exists(p)) throw new FileNotFoundException("File not found: " + p, p);
			FileAttributes a = File.GetAttributes(p);
			int r = 0;
			if ((a & FileAttributes.ReadOnly) != 0) r |= 1;
			if ((a & FileAttributes.Hidden) != 0 || Path.GetFileName(p).StartsWith(".")) r |= 2;
			if ((a & FileAttributes.System) != 0) r |= 4;
			if ((a & FileAttributes.Directory) != 0) r |= 16;
			if ((a & FileAttributes.Archive) != 0) r |= 32;
			return new IDVariant(r);
		}
	}

	public partial class VBFile
	{
		Dictionary<int, object> files = new Dictionary<int, object>();
		List<string> dirList;
		int dirPos;

		public IDVariant FreeFile()
		{
			lock (files) { int n = 1; while (files.ContainsKey(n)) n++; files[n] = null; return new IDVariant(n); }
		}

		static Encoding Enc(IDVariant enc)
		{
			if (enc == null || enc.isNull()) return new UTF8Encoding(false);
			string e = enc.stringValue().Trim();
			if (e.Length == 0) return new UTF8Encoding(false);
			try { int cp; if (int.TryParse(e, out cp)) return Encoding.GetEncoding(cp); return Encoding.GetEncoding(e); }
			catch { return new UTF8Encoding(false); }
		}

		public void OpenForOutput(IDVariant path, IDVariant num, bool append) { OpenForOutput(path, num, append, null); }
		public void OpenForOutput(IDVariant path, IDVariant num, bool append, IDVariant encoding)
		{
			// the file is created, not its folder: a missing folder fails the open
			StreamWriter w = new StreamWriter(path.stringValue(), append, Enc(encoding));
			lock (files) { Close(num); files[num.intValue()] = w; }
		}
		public void OpenForInput(IDVariant path, IDVariant num) { OpenForInput(path, num, null); }
		public void OpenForInput(IDVariant path, IDVariant num, IDVariant encoding)
		{
			StreamReader r = new StreamReader(path.stringValue(), Enc(encoding), true);
			lock (files) { Close(num); files[num.intValue()] = r; }
		}
		object F(IDVariant num) { object o; lock (files) files.TryGetValue(num.intValue(), out o); if (o == null) throw new IOException("File number " + num.intValue() + " is not open"); return o; }
		public void WriteLine(IDVariant num, IDVariant text) { StreamWriter w = F(num) as StreamWriter; if (w == null) throw new IOException("File not open for output"); w.Write((text == null ? "" : text.stringValue()) + "\r\n"); }
		public IDVariant ReadLine(IDVariant num) { StreamReader r = F(num) as StreamReader; if (r == null) throw new IOException("File not open for input"); string s = r.ReadLine(); return new IDVariant(s ?? ""); }
		public bool EOF(IDVariant num) { StreamReader r = F(num) as StreamReader; return r == null || r.Peek() < 0; }
		public void Close(IDVariant num)
		{
			object o;
			lock (files) { if (!files.TryGetValue(num.intValue(), out o)) return; files.Remove(num.intValue()); }
			IDisposable d = o as IDisposable;
			if (d != null) d.Dispose();
		}
		public void CloseAll() { List<int> k; lock (files) k = new List<int>(files.Keys); foreach (int n in k) Close(new IDVariant(n)); }

		// Dir(pattern, attributes): the first matching name (no path), then Dir() gives the next, "" at
		// the end. Attribute 16 also lists directories, 2 hidden entries; "." and ".." are not listed.
		public IDVariant Dir(IDVariant pattern, IDVariant attributes)
		{
			string p = pattern.stringValue().Replace('\\', '/');
			int attr = attributes == null ? 0 : attributes.intValue();
			string dir, pat;
			if (Directory.Exists(p)) { dir = p; pat = "*"; }
			else { int k = p.LastIndexOf('/'); dir = k >= 0 ? p.Substring(0, k) : "."; pat = k >= 0 ? p.Substring(k + 1) : p; }
			if (dir.Length == 0) dir = "/";
			if (pat == "*.*" || pat.Length == 0) pat = "*";
			dirList = new List<string>(); dirPos = 0;
			if (Directory.Exists(dir))
			{
				List<string> names = new List<string>();
				if ((attr & 16) != 0) foreach (string d in Directory.GetDirectories(dir, pat)) names.Add(Path.GetFileName(d));
				foreach (string f in Directory.GetFiles(dir, pat)) names.Add(Path.GetFileName(f));
				names.Sort(StringComparer.OrdinalIgnoreCase);
				foreach (string n in names) if ((attr & 2) != 0 || !n.StartsWith(".")) dirList.Add(n);
			}
			return Dir();
		}
		public IDVariant Dir()
		{
			if (dirList == null || dirPos >= dirList.Count) return new IDVariant("");
			return new IDVariant(dirList[dirPos++]);
		}
	}
}
