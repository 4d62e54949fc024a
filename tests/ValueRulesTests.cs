// Issue 2, item 7: the value rules the application's code rests on (IDVariant, IDL on values,
// SimpleCrypter), each checked in the form 001_Tracehandler/src uses it.
using System;
using com.obrivia;
using Xunit;

public class IDVariantRulesTests
{
	[Fact]
	public void MinusOneIsTrue()
	{
		// VideataLogin: RICORDALOGIN.equals(-1); Application: new IDVariant(bool) tested against -1;
		// Application.OnSetNamedPropertyValue: IDL.ToInteger(PropertyValue).equals(-1) for a checkbox.
		Assert.True(new IDVariant(-1).booleanValue());
		Assert.False(new IDVariant(0).booleanValue());
		Assert.True(new IDVariant(true).equals(new IDVariant(-1), true));
		Assert.Equal("-1", new IDVariant(true).stringValue());
		Assert.True(IDL.ToInteger(new IDVariant("-1")).equals(new IDVariant(-1), true));
		Assert.True(new IDVariant("-1").booleanValue());
	}

	[Fact]
	public void NullReadsAsEmptyAndZero()
	{
		// "is it set" tests: getID().equals(""), getWEBSERVEPASS().equals(""), GetTag(..).compareTo(new IDVariant()) != 0.
		IDVariant nul = new IDVariant();
		Assert.True(nul.equals(new IDVariant(""), true));
		Assert.Equal(0, nul.compareTo(new IDVariant(), true));
		Assert.True(nul.compareTo(new IDVariant("a"), true) < 0);
		Assert.Equal("", nul.stringValue());
		Assert.Equal(0, nul.intValue());
		Assert.False(nul.booleanValue());
		// IDL.Add builds strings from possibly-null parts (rtchashes, paths).
		Assert.Equal("x", IDL.Add(new IDVariant(0, IDVariant.STRING), new IDVariant("x")).stringValue());
	}

	[Fact]
	public void NumbersCompareAsNumbersStringsAsStrings()
	{
		// a number against a numeric string (values read from XML attributes) compares numerically,
		// two strings compare as text.
		Assert.True(new IDVariant("10").compareTo(new IDVariant(9), true) > 0);
		Assert.True(new IDVariant("10").compareTo(new IDVariant("9"), true) < 0);
		Assert.True(new IDVariant(2.5).compareTo(new IDVariant(2), true) > 0);
		// Application: IDL.Length(PropertyValue).equals(new IDVariant(36), true) for a GUID.
		Assert.True(IDL.Length(new IDVariant(Guid.NewGuid().ToString())).equals(new IDVariant(36), true));
	}

	[Fact]
	public void CaseFlagTrueComparesExactly()
	{
		// compareTo/equals(x, true): exact; false: ignoring case (IMDB sorts use false).
		Assert.False(new IDVariant("Admin@x.it").equals(new IDVariant("admin@x.it"), true));
		Assert.True(new IDVariant("Admin@x.it").equals(new IDVariant("admin@x.it"), false));
		// so the code upper-cases both sides where it wants case-blind names (Application: TEMP, LOGS).
		Assert.True(IDL.Upper(new IDVariant("Temp")).equals(new IDVariant("TEMP"), true));
	}

	[Fact]
	public void DatesParseCompareAndAdd()
	{
		// typed date from text (new IDVariant("1900/01/01 00:00:00", 3))
		IDVariant d = new IDVariant("1900/01/01 00:00:00", IDVariant.DATETIME3);
		Assert.Equal(new DateTime(1900, 1, 1), d.dateValue());
		Assert.True(new IDVariant(new DateTime(2024, 5, 2)).compareTo(new IDVariant(new DateTime(2024, 5, 1, 23, 0, 0)), true) > 0);
		// Application.ScheduleUpdate: Today + days until INSTALLDAY, + ToFloat(INSTALLTIME) as a fraction of a day.
		IDVariant day = new IDVariant(new DateTime(2024, 5, 1));
		Assert.Equal(4, IDL.WeekDay(day).intValue());   // a Wednesday; 1 is Sunday
		Assert.Equal(new DateTime(2024, 5, 6), IDL.Add(day, new IDVariant(5)).dateValue());
		IDVariant time = new IDVariant("06:00:00", IDVariant.TIME);
		Assert.Equal(0.25, IDL.ToFloat(time).dblValue(), 9);
		Assert.Equal(new DateTime(2024, 5, 1, 6, 0, 0), IDL.Add(day, IDL.ToFloat(time)).dateValue());
	}
}

public class SimpleCrypterRulesTests
{
	[Fact]
	public void PasswordRoundTripsOnlyWithItsKey()
	{
		SimpleCrypter c = new SimpleCrypter();
		string enc = c.Encrypt("<ENCRYPTION_KEY>", "Segreta.1");
		Assert.NotEqual("Segreta.1", enc);
		Assert.DoesNotContain("Segreta", enc);
		Assert.Equal("Segreta.1", c.Decrypt("<ENCRYPTION_KEY>", enc));
		Assert.NotEqual("Segreta.1", c.Decrypt("<SETTINGS_ENCRYPTION_KEY>", enc));
		// Database.SetPASSWORD: Decrypt of a value that is not encrypted gives "", so it gets encrypted.
		Assert.Equal("", c.Decrypt("<SIMPLECRYPTER_KEY>", "plainpassword"));
	}

	[Fact]
	public void RootSystemDecryptsStoredPasswords()
	{
		// ConfigurazioneDominio stores WEBSERVEPASS encrypted; RootSystem.GetWebPassword gives it back.
		MyWebEntryPoint w = TestApp.New();
		w.ROOTSYSTEM.setWEBSERVEPASS(new IDVariant(new SimpleCrypter().Encrypt("CRYPT_KEY_PLACEHOLDER", "web pw")));
		Assert.NotEqual("web pw", w.ROOTSYSTEM.getWEBSERVEPASS().stringValue());
		Assert.Equal("web pw", w.ROOTSYSTEM.GetWebPassword().stringValue());
		w.ROOTSYSTEM.setWEBSERVEPASS(new IDVariant(""));
		Assert.Equal("", w.ROOTSYSTEM.GetWebPassword().stringValue());
	}
}
