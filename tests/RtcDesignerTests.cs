// The RTC Designer component (004) as ID Manager joins it: its tables (004/sql), the
// designer's tree, properties and customisation layers, run on an SQLite RTC database.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using Xunit;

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
		IDConnection c = Open(file);
		foreach (string f in sample ? new[] { "RTCSchema.sql", "RTCSample.sql" } : new[] { "RTCSchema.sql" })
			c.Execute(File.ReadAllText(Path.Combine(SqlDir(), f)));
		c.Close(true);
		return file;
	}

	/// <summary>A connection open on the RTC database file.</summary>
	public static IDConnection Open(string file)
	{
		IDConnection c = new IDConnection();
		c.Open("Data Source=" + file, "", "", IDConnection.DB_SQLITE);
		return c;
	}

	/// <summary>A session whose RTC component works on a new RTC database, as DettagliApplicazione's ConfigureRTCComponent joins it.</summary>
	public static MyWebEntryPoint Session(out string file, bool sample = true)
	{
		MyWebEntryPoint w = TestApp.New();
		file = Make(w.RealPath, sample);
		return Join(w, file);
	}

	/// <summary>The session w with its RTC component on the RTC database file.</summary>
	public static MyWebEntryPoint Join(MyWebEntryPoint w, string file)
	{
		DummyDB db = new DummyDB(w);
		db.set_DBaseType(IDConnection.DB_SQLITE);
		db.set_DefaultConnStr("Data Source=" + file);
		w.RTCDesignerObject.SetApplication(new IDVariant("*"));
		Assert.True(w.RTCDesignerObject.InitDatabase(db));
		return w;
	}
}

public class DesignerTests
{
	/// <summary>Designer opened from the start; the tree opened down to the field "Ragione sociale", selected.</summary>
	static string OpenField(MyWebEntryPoint w)
	{
		return OpenNode(w, "Vendite", "Clienti", "Elenco clienti", "Ragione sociale");
	}

	/// <summary>ScegliConfigurazione: a specific configuration for Language, group 0, user 0.</summary>
	internal static string Configure(MyWebEntryPoint w, string page, string Language)
	{
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, "Cambia Configurazione"));
		string p = Regex.Match(page, "name=\"(F\\d+_\\d+_)a1_1\"").Groups[1].Value;
		BrowserRequest.Send(w, p + "a1_1=1");
		return BrowserRequest.Send(w, p + "v4_1=" + Language + "&" + p + "a2_1=1");
	}

	static string ListHeader(string page)
	{
		// an input in a specific configuration, a locked value in the original one
		return Regex.Match(page, "<th>Titolo Lista</th><td><(textarea|span)[^>]*>([^<]*)<").Groups[2].Value;
	}

	[Fact]
	public void CustomisationIsStoredAndReappliedByLayer()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		string page = OpenField(w);
		Assert.Contains("<legend>Properties</legend>", page);
		Assert.Equal("Ragione sociale", ListHeader(page));
		page = Configure(w, page, "ENG");
		Assert.Contains("Designer (Lingua ENG; Gruppo qualsiasi; Utente qualsiasi)", page);
		string input = Regex.Match(page, "<th>Titolo Lista</th><td><textarea name=\"([^\"]+)\"").Groups[1].Value;
		page = BrowserRequest.Send(w, input + "=Company+name");
		BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));

		IDConnection db = RtcDb.Open(file);
		IDCachedRowSet rs = db.OpenRS("select RTC_Language, RTC_Group, RTC_User, RTC_ListHeader, RTC_Name from RTCU_PanelFields where RTC_Guid = 'C1000000-0000-0000-0000-000000000002'");
		rs.MoveNext();
		Assert.False(rs.EOF());
		Assert.Equal("ENG|0|0|Company name|", rs.Get("RTC_Language").stringValue() + "|" + rs.Get("RTC_Group").intValue() + "|" + rs.Get("RTC_User").intValue() + "|" + rs.Get("RTC_ListHeader").stringValue() + "|" + rs.Get("RTC_Name").stringValue());
		rs.MoveNext();
		Assert.True(rs.EOF());
		rs.Close();
		db.Close(true);

		// a new session: the original configuration shows the stored value, the ENG layer the customised one
		MyWebEntryPoint w2 = RtcDb.Join(TestApp.New(w.RealPath), file);
		page = OpenField(w2);
		Assert.Equal("Ragione sociale", ListHeader(page));
		Assert.Equal("Company name", ListHeader(Configure(w2, page, "ENG")));
		Assert.Equal("Ragione sociale", ListHeader(Configure(w2, BrowserRequest.Send(w2), "FRA")));
	}

	static string Prop(string page, string Header)
	{
		Match m = Regex.Match(page, "<th>" + Header + "</th><td><(?:input[^>]*value=\"([^\"]*)\"|textarea[^>]*>([^<]*)<)");
		return m.Groups[1].Value + m.Groups[2].Value;
	}

	static string Rows(string file)
	{
		IDConnection db = RtcDb.Open(file);
		IDCachedRowSet rs = db.OpenRS("select RTC_Language, RTC_Group, RTC_User, RTC_Name, RTC_Description from RTCU_VStyles order by RTC_Language, RTC_Group, RTC_User");
		string s = "";
		for (rs.MoveNext(); !rs.EOF(); rs.MoveNext())
			s += rs.Get("RTC_Language").stringValue() + "|" + rs.Get("RTC_Group").intValue() + "|" + rs.Get("RTC_User").intValue() + "|" + rs.Get("RTC_Name").stringValue() + "|" + rs.Get("RTC_Description").stringValue() + ";";
		rs.Close();
		db.Close(true);
		return s;
	}

	/// <summary>Rows of RTCU_VStyles for the visual style "Default", five values each: language, group, user, name, description.</summary>
	static void Styles(string file, params object[] Values)
	{
		IDConnection db = RtcDb.Open(file);
		IDPreparedStatement st = new IDPreparedStatement();
		st.SetCommand("insert into RTCU_VStyles(RTC_Guid, RTC_Language, RTC_Group, RTC_User, RTC_Name, RTC_Description) values('2CBA05B6-623A-11D4-BDF0-301B4CC10101', ?, ?, ?, ?, ?)");
		for (int i = 0; i < Values.Length; i++)
		{
			st.AddParameter(new IDVariant(Values[i]));
			if (i % 5 == 4) db.ExecuteIDPS(st, true);
		}
		db.Close(true);
	}

	// Layers go from "any" to the chosen language, group and user; switching to them records
	// nothing, an edit is recorded under the chosen key only (a new row with just that value).
	// A field's Properties list Yes/No as two values.
	[Fact]
	public void LayersApplyInOrderAndOnlyAnEditIsRecordedUnderTheChosenKey()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		Styles(file, ".", 0, 0, "Any", "tutti", "ENG", 0, 0, "Eng", null, ".", 2, 0, "Group2", null, "ENG", 2, 0, null, "eng-2", "FRA", 2, 7, "Fra", "fra");
		string before = Rows(file);
		string page = OpenNode(w, "Default");
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, "Cambia Configurazione"));
		string p = Regex.Match(page, "name=\"(F\\d+_\\d+_)a1_1\"").Groups[1].Value;
		BrowserRequest.Send(w, p + "a1_1=1");
		page = BrowserRequest.Send(w, p + "v4_1=ENG&" + p + "v6_1=2&" + p + "v8_1=7&" + p + "a2_1=1");
		Assert.Contains("Designer (Lingua ENG; Gruppo 2; Utente 7)", page);
		Assert.Equal("Group2|eng-2", Prop(page, "Nome") + "|" + Prop(page, "Descrizione"));
		BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));
		Assert.Equal(before, Rows(file));

		string input = Regex.Match(page, "<th>Descrizione</th><td><textarea name=\"([^\"]+)\"").Groups[1].Value;
		page = BrowserRequest.Send(w, input + "=mine");
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));
		Assert.Equal(before.Replace("ENG|2|0||eng-2;", "ENG|2|0||eng-2;ENG|2|7||mine;"), Rows(file));

		MyWebEntryPoint w2 = RtcDb.Session(out file);
		page = Configure(w2, OpenField(w2), ".");
		string list = Regex.Match(page, "<th>Visibile</th><td><select[^>]*>(.*?)</select>").Groups[1].Value;
		Assert.Equal(new[] { "Y", "N" }, Regex.Matches(list, "value=\"([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
	}

	// Another kind of object replaces the Properties window: the old one (same form number) goes.
	[Fact]
	public void PropertiesFollowAnotherKindOfObject()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		string page = OpenNode(w, "Default");
		Assert.Contains("<th>Nome</th>", page);
		foreach (string node in new[] { "Vendite", "Clienti", "Elenco clienti" })
			page = BrowserRequest.Send(w, BrowserRequest.Named(page, node).Replace("_n", "_x") + "=1");
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Ragione sociale") + "=1");
		Assert.Single(Regex.Matches(page, "<legend>Properties</legend>").Cast<Match>());
		Assert.Equal("Ragione sociale", ListHeader(page));

		// a filter typed before the application is opened hides its forms as they load
		w = RtcDb.Session(out file);
		BrowserRequest.Send(w);
		w.RTCDesignerObject.OpenRTCDesigner();
		string f = Regex.Match(BrowserRequest.Send(w), "name=\"(F\\d+_\\d+_)v1_1\"").Groups[1].Value;
		page = BrowserRequest.Send(w, f + "v1_1=menu&" + f + "key=13");
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Vendite").Replace("_n", "_x") + "=1");
		Assert.Contains(">Menu principale<", page);
		Assert.DoesNotContain(">Clienti<", page);
	}

	// Annulla puts the values loaded with the tree back; Svuota Configurazione deletes the rows of
	// the chosen language/group/user only.
	[Fact]
	public void UndoRestoresAndClearDeletesOnlyTheChosenLayer()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		Styles(file, "ENG", 0, 0, null, "eng", "FRA", 0, 0, null, "fra");
		string page = OpenNode(w, "Default");
		page = Configure(w, page, "ENG");
		Assert.Equal("eng", Prop(page, "Descrizione"));
		string input = Regex.Match(page, "<th>Descrizione</th><td><textarea name=\"([^\"]+)\"").Groups[1].Value;
		page = BrowserRequest.Send(w, input + "=mine");
		Assert.Equal("mine", Prop(page, "Descrizione"));
		page = BrowserRequest.Answer(w, BrowserRequest.Send(w, BrowserRequest.Command(page, "Annulla")), "yes");
		Assert.Equal("eng", Prop(page, "Descrizione"));
		BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));
		Assert.Equal("ENG|0|0||eng;FRA|0|0||fra;", Rows(file));

		// a command that requires confirmation fires on "yes" only
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, "Svuota Configurazione"));
		Assert.Contains("Svuota Configurazione", Regex.Match(page, "<p>[^<]*</p>\\s*<button type=\"submit\" name=\"msg_yes\"").Value);
		BrowserRequest.Answer(w, page, "no");
		Assert.Equal("ENG|0|0||eng;FRA|0|0||fra;", Rows(file));
		page = BrowserRequest.Answer(w, BrowserRequest.Send(w, BrowserRequest.Command(page, "Svuota Configurazione")), "yes");
		Assert.Equal("FRA|0|0||fra;", Rows(file));
	}

	/// <summary>The Designer opened from the start, with the tree opened along Path and its last node selected.</summary>
	static string OpenNode(MyWebEntryPoint w, params string[] Path)
	{
		BrowserRequest.Send(w);
		w.RTCDesignerObject.OpenRTCDesigner();
		string page = BrowserRequest.Send(w);
		for (int i = 0; i < Path.Length - 1; i++)
			page = BrowserRequest.Send(w, BrowserRequest.Named(page, Path[i]).Replace("_n", "_x") + "=1");
		return BrowserRequest.Send(w, BrowserRequest.Named(page, Path[Path.Length - 1]) + "=1");
	}

	/// <summary>A value of the RTCU row that customises the object Guid for ENG.</summary>
	static string Eng(string file, string Table, string Guid, string Column)
	{
		IDConnection db = RtcDb.Open(file);
		IDCachedRowSet rs = db.OpenRS("select " + Column + " from " + Table + " where RTC_Guid = ? and RTC_Language = 'ENG'", new[] { new IDVariant(Guid) });
		rs.MoveNext();
		string v = rs.EOF() ? "(none)" : rs.Get(Column).stringValue();
		rs.Close();
		db.Close(true);
		return v;
	}

	// The Panel Editor draws the panel's fields as boxes of its book: a click on one shows that
	// field's Properties; in a specific configuration a panel's value edited stays shown as the
	// editor redraws, and a box moved (x;y;w;h in mm) is stored in pixels.
	[Fact]
	public void PanelEditorSelectsAndMovesAField()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		// Codice and Citta list columns; Ragione sociale stays a free list field
		IDConnection db = RtcDb.Open(file);
		db.Execute("update RTC_PanelFields set RTC_InList = 'L' where RTC_Guid in ('C1000000-0000-0000-0000-000000000001', 'C1000000-0000-0000-0000-000000000003')");
		db.Close(true);
		string page = OpenNode(w, "Vendite", "Clienti", "Elenco clienti");
		Assert.Contains("<legend>Panel Editor</legend>", page);
		page = Configure(w, page, "ENG");
		page = BrowserRequest.Send(w, Regex.Match(page, "<th>Descrizione</th><td><textarea name=\"([^\"]+)\"").Groups[1].Value + "=Customer+list");
		Assert.Equal("Customer list", Prop(page, "Descrizione"));
		page = BrowserRequest.Send(w, Regex.Match(page, "name=\"(F\\d+_\\d+_k[0-9_]+)\" value=\"1\">Ragione sociale<").Groups[1].Value + "=1");
		Assert.Equal("Ragione sociale", ListHeader(page));
		page = BrowserRequest.Send(w, Regex.Match(page, ">Ragione sociale</button><input name=\"([^\"]+)\"").Groups[1].Value + "=30;0;20;5.29");
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));
		Assert.Equal("113", Eng(file, "RTCU_PanelFields", "C1000000-0000-0000-0000-000000000002", "RTC_Pos1"));

		// dropped in the list (from X 10 px) past its columns, Codice (80 px) and Citta (120 px), a
		// free list field stays as it is; dropped on Citta, whose tab order follows its own, it
		// becomes a column and keeps its tab order
		page = BrowserRequest.Send(w, Regex.Match(page, ">Ragione sociale</button><input name=\"([^\"]+)\"").Groups[1].Value + "=100;10;20;5.29");
		Assert.DoesNotContain("Errore in", page);
		page = BrowserRequest.Send(w, Regex.Match(page, ">Ragione sociale</button><input name=\"([^\"]+)\"").Groups[1].Value + "=54.2;10;20;5.29");
		BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));
		Assert.Equal("L|1", Eng(file, "RTCU_PanelFields", "C1000000-0000-0000-0000-000000000002", "RTC_InList") + "|" + Eng(file, "RTCU_PanelFields", "C1000000-0000-0000-0000-000000000002", "RTC_TabOrder2"));
	}

	// The Mastro Editor draws the master page's boxes (millimetres from hundredths); a box moved
	// in a specific configuration is stored in hundredths, an unchanged size is not.
	[Fact]
	public void MastroEditorMovesABox()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		string page = Configure(w, OpenNode(w, "Vendite", "Clienti", "Stampa clienti", "Pagina A4"), "ENG");
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Pagina A4") + "=1");
		Match box = Regex.Match(page, ">Elenco clienti</button><input name=\"([^\"]+)\" value=\"([^\"]+)\"");
		Assert.Equal("10;10;190;20", box.Groups[2].Value);
		page = BrowserRequest.Send(w, box.Groups[1].Value + "=20;15;100;20");
		BrowserRequest.Send(w, BrowserRequest.Command(page, "Salva"));
		string g = "B4000000-0000-0000-0000-000000000001";
		Assert.Equal("2000|1500|10000|", Eng(file, "RTCU_RptBoxes", g, "RTC_Box1") + "|" + Eng(file, "RTCU_RptBoxes", g, "RTC_Box2") + "|" + Eng(file, "RTCU_RptBoxes", g, "RTC_Box3") + "|" + Eng(file, "RTCU_RptBoxes", g, "RTC_Box4"));
	}

	// The Report Editor lists the report's sections and their boxes with the spans' text.
	[Fact]
	public void ReportEditorListsSectionsAndBoxes()
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		string page = OpenNode(w, "Vendite", "Clienti", "Stampa clienti", "Elenco");
		string list = Regex.Match(page, "<legend>Designer.*?<table class=\"plist\"[^>]*>(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
		Assert.Contains("<th>Testo</th>", list);
		Assert.Equal(new[] { "Dettaglio", "Ragione sociale" }, Regex.Matches(list, "<tr[^>]*><td><button[^>]*>[^<]*</button></td><td><span class=\"pvalue\">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value));
	}
}
