// Issue 6: the RTC Designer component (004) as ID Manager joins it: its tables (004/sql), the
// designer's tree, properties and customisation layers, run on an SQLite RTC database.
using System;
using System.IO;
using System.Linq;
using com.obrivia;
using com.obrivia.doc;
using Xunit;
using Rtc = com.obrivia.components.RTCDesigner;

static class RtcDb
{
	static string SqlDir()
	{
		for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
		{
			string s = Path.Combine(d.FullName, "004_comobriviacomponentsRTCDesigner", "sql");
			if (Directory.Exists(s)) return s;
		}
		throw new DirectoryNotFoundException("004_comobriviacomponentsRTCDesigner/sql");
	}

	/// <summary>A new SQLite file with the component's tables and, if asked, the sample application.</summary>
	public static string Make(string dir, bool sample = true)
	{
		string file = Path.Combine(dir, "rtc-" + Guid.NewGuid().ToString("N") + ".db");
		IDConnection c = new IDConnection();
		c.Open("Data Source=" + file, "", "", 65536);
		foreach (string f in sample ? new[] { "RTCSchema.sql", "RTCSample.sql" } : new[] { "RTCSchema.sql" })
			c.Execute(File.ReadAllText(Path.Combine(SqlDir(), f)));
		c.Close(true);
		return file;
	}

	/// <summary>A session whose RTC component works on a new RTC database, as DettagliApplicazione's ConfigureRTCComponent joins it.</summary>
	public static MyWebEntryPoint Session(out string file)
	{
		MyWebEntryPoint w = TestApp.New();
		file = Make(w.RealPath);
		DummyDB db = new DummyDB(w);
		db.set_DBaseType(65536);
		db.set_DefaultConnStr("Data Source=" + file);
		w.RTCDesignerObject.SetApplication(new IDVariant("*"));
		Assert.True(w.RTCDesignerObject.InitDatabase(db));
		return w;
	}
}

public class Issue6DesignerTests
{
	/// <summary>The name of the button labelled Label in the page (a tree node, a field click).</summary>
	internal static string Button(string page, string Label)
	{
		var m = System.Text.RegularExpressions.Regex.Match(page, "name=\"([^\"]+)\" value=\"[^\"]*\"[^>]*>" + System.Text.RegularExpressions.Regex.Escape(Label) + "<");
		Assert.True(m.Success, "button " + Label);
		return m.Groups[1].Value;
	}

	[Fact]
	public void DesignerShowsTheApplicationTree()
	{
		string file;
		Console.SetError(new StreamWriter("/tmp/rtc1-err.txt") { AutoFlush = true });
		MyWebEntryPoint w = RtcDb.Session(out file);
		BrowserRequest.Send(w);
		w.RTCDesignerObject.OpenRTCDesigner();
		string page = BrowserRequest.Send(w);
		Assert.Contains("Vendite", page);
		string vendite = Button(page, "Vendite");
		page = BrowserRequest.Send(w, vendite.Replace("_n", "_x") + "=1");
		File.WriteAllText("/tmp/rtc1-page1.html", page);
		page = BrowserRequest.Send(w, Button(page, "Clienti").Replace("_n", "_x") + "=1");
		File.WriteAllText("/tmp/rtc1-page2.html", page);
		page = BrowserRequest.Send(w, Button(page, "Elenco clienti").Replace("_n", "_x") + "=1");
		File.WriteAllText("/tmp/rtc1-page2b.html", page);
		page = BrowserRequest.Send(w, Button(page, "Ragione sociale") + "=1");
		File.WriteAllText("/tmp/rtc1-page3.html", page);
		page = BrowserRequest.Send(w, "cmd=" + System.Text.RegularExpressions.Regex.Match(page, "name=\"cmd\" value=\"([0-9_]+)\"[^>]*>Cambia Configurazione").Groups[1].Value);
		File.WriteAllText("/tmp/rtc1-page4.html", page);
		page = BrowserRequest.Send(w, "F103_1_a1_1=1");
		File.WriteAllText("/tmp/rtc1-page5.html", page);
		page = BrowserRequest.Send(w, "F103_1_v4_1=ENG&F103_1_a2_1=1");
		File.WriteAllText("/tmp/rtc1-page6.html", page);
		page = BrowserRequest.Send(w, "F102_1_v16_1=Company+name");
		File.WriteAllText("/tmp/rtc1-page7.html", page);
		{
			var des = w.RTCDesignerObject.GetForm(Rtc.MyGlb.FRM_DESIGNER, 0, false);
			var tc = (IDCollection)des.GetType().GetField("TREECOLLECTI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(des);
			var sw = new StringWriter();
			Action<IDDocument, string> walk = null;
			walk = (d, ind) => {
				sw.WriteLine(ind + d.GetType().Name + " " + d.GetPropByIndex(1) + " mod=" + d.IsModified() + " ins=" + d.Inserted + " hid=" + d.Hidden);
				var md = d.GetMD();
				for (int i = 1; md != null && i <= md.GetNumColl(); i++) { var c = d.GetCollByIndex(i); if (c == null) continue; sw.WriteLine(ind + " [" + md.GetColl(i).Name + " loaded=" + c.Loaded() + " n=" + c.Count() + "]"); foreach (IDDocument x in c.GetLoopCollection()) walk(x, ind + "  "); }
			};
			foreach (IDDocument d in tc.GetLoopCollection()) walk(d, "");
			File.WriteAllText("/tmp/rtc1-tree.txt", sw.ToString() + "\nparams " + w.RTCDesignerObject.IwImdb.IMDB.Value(Rtc.IMDBDef1.TBL_PARAMS, Rtc.IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0));
		}
		page = BrowserRequest.Send(w, "cmd=" + System.Text.RegularExpressions.Regex.Match(page, "name=\"cmd\" value=\"([0-9_]+)\"[^>]*>Salva").Groups[1].Value);
		File.WriteAllText("/tmp/rtc1-page8.html", page);
		File.WriteAllText("/tmp/rtc1-dbfile.txt", file);
	}
}
