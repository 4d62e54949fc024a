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
	[Fact]
	public void DesignerShowsTheApplicationTree()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		BrowserRequest.Send(w);
		w.RTCDesignerObject.OpenRTCDesigner();
		string page = BrowserRequest.Send(w);
		File.WriteAllText("/tmp/rtc1-page.html", page);
		Assert.Contains("Vendite", page);
	}
}
