// The ColorPicker component (002) opened from the RTC designer's Properties on a colour
// property, driven by posts as a browser sends them.
using System.Text.RegularExpressions;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using Xunit;
using Rtc = com.obrivia.components.RTCDesigner;
using Cp = com.obrivia.components.ColorPickerComp;

public class ColorPickerTests
{
	/// <summary>
	/// Each step replaces page with the answer, so the next post is built from the page the session
	/// showed last; BrowserRequest.Send fills in every other input of that page, so form holds only
	/// the fields that change.
	/// </summary>
	static void Post(MyWebEntryPoint w, ref string page, string form)
	{
		page = BrowserRequest.Send(w, form);
	}

	/// <summary>
	/// Reads the value of the picker input F&lt;FRM_COLORPICKER&gt;_1_v&lt;fld&gt;_1, or "" when
	/// the page has none; the tests use 0 for the hex code, 1 to 3 for red, green and blue, and 4
	/// to 6 for hue, saturation and brightness.
	/// </summary>
	static string Field(string page, int fld)
	{
		return Regex.Match(page, "name=\"F" + Cp.MyGlb.FRM_COLORPICKER + "_1_v" + fld + "_1\" value=\"([^\"]*)\"").Groups[1].Value;
	}

	// Designer open on the sample RTC database, a customisation chosen (Properties editable), the
	// visual style "Default" activated in the tree and its "Sfondo Pannello" colour clicked.
	static MyWebEntryPoint OpenPicker(out IDDocument style, out string page)
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file);
		// The first GET records a shown page for the session, so the posts that follow carry its
		// inputs as a browser would.
		BrowserRequest.Send(w);
		Rtc.MyWebEntryPoint rtc = w.RTCDesignerObject;
		rtc.OpenRTCDesigner();
		page = DesignerTests.Configure(w, BrowserRequest.Send(w), ".");
		// Takes the name of the first tree node input (F<form>_<frame>_n<digits>) whose text,
		// after any inner tags, reads Default.
		string node = Regex.Match(page, "name=\"(F\\d+_\\d+_n\\d+)\"[^>]*>[^<]*(<[^>]*>)*Default").Groups[1].Value;
		Post(w, ref page, node + "=1");
		// The Properties form's document is the style just activated; it is handed back so the
		// tests can read the property itself and not only the page.
		WebForm props = rtc.GetForm(Rtc.MyGlb.FRM_PROPERTIES, 0, false);
		style = props.Document();
		Post(w, ref page, "F" + props.FormIdx + "_1_a2_1=1");
		Assert.Contains("Color Picker", page);
		return w;
	}

	[Fact]
	public void ColourChosenInThePickerGoesToTheProperty()
	{
		IDDocument style;
		string page;
		MyWebEntryPoint w = OpenPicker(out style, out page);
		// The property is found by its code, and its index is read back after the picker closes.
		int prop = (int)style.GetPropertyIndex("PANEBACKCOLO", false, false, false, true);
		Assert.Equal("000000", Field(page, 0));
		string p = "F" + Cp.MyGlb.FRM_COLORPICKER + "_1_";
		// Hex 336699 gives 0x33=51, 0x66=102, 0x99=153, and the picker also shows it as hue 210,
		// saturation 66, brightness 60.
		Post(w, ref page, p + "v0_1=336699");
		Assert.Equal(new[] { "51", "102", "153", "210", "66", "60" }, new[] { Field(page, 1), Field(page, 2), Field(page, 3), Field(page, 4), Field(page, 5), Field(page, 6) });
		// palette: 51 px from its left edge, top row = saturation 20, brightness 100
		Post(w, ref page, p + "m8_1.x=51&" + p + "m8_1.y=0");
		// Hue stays 210 from the step before; only saturation and brightness follow the click, and
		// CCE6FF is 204, 230, 255, which is saturation (255-204)/255 = 20% and brightness 100%.
		Assert.Equal(new[] { "210", "20", "100", "CCE6FF" }, new[] { Field(page, 4), Field(page, 5), Field(page, 6), Field(page, 0) });
		Post(w, ref page, "confirm=" + Cp.MyGlb.FRM_COLORPICKER);
		Assert.DoesNotContain("Color Picker", page);
		// Compared through Glb.WebColorToInt, so the test does not rest on how the colour is
		// packed into an int.
		Assert.Equal(Glb.WebColorToInt("#CCE6FF"), style.GetPropByIndex(prop).intValue());
		Assert.Contains("<tr><th>Colore</th><td><span class=\"pvalue\">#CCE6FF</span>", page);
	}

	[Fact]
	public void TransparentSendsMinusOneAndClosingWithoutOkSendsNothing()
	{
		IDDocument style;
		string page;
		MyWebEntryPoint w = OpenPicker(out style, out page);
		int prop = (int)style.GetPropertyIndex("PANEBACKCOLO", false, false, false, true);
		string p = "F" + Cp.MyGlb.FRM_COLORPICKER + "_1_";
		// Field 7 set to -1 chooses transparent.
		Post(w, ref page, p + "v7_1=-1");
		// transparent: the colour fields are no longer editable
		Assert.DoesNotContain("name=\"" + p + "v1_1\"", page);
		Post(w, ref page, "confirm=" + Cp.MyGlb.FRM_COLORPICKER);
		Assert.Equal(-1, style.GetPropByIndex(prop).intValue());
		Assert.Contains("<tr><th>Colore</th><td><span class=\"pvalue\">transparent</span>", page);

		// The same Properties button opens the picker again on the now transparent property.
		Post(w, ref page, "F" + w.RTCDesignerObject.GetForm(Rtc.MyGlb.FRM_PROPERTIES, 0, false).FormIdx + "_1_a2_1=1");
		Post(w, ref page, p + "v1_1=10");
		// Closing without confirm drops the red typed in the step before, so the property keeps
		// -1.
		Post(w, ref page, "close=" + Cp.MyGlb.FRM_COLORPICKER);
		Assert.Equal(-1, style.GetPropByIndex(prop).intValue());
	}

	[Fact]
	public void TypedValuesAreClampedAndABadHexCodeIsUndone()
	{
		IDDocument style;
		string page;
		MyWebEntryPoint w = OpenPicker(out style, out page);
		string p = "F" + Cp.MyGlb.FRM_COLORPICKER + "_1_";
		// Out-of-range values are clamped: 300 becomes 255 and -5 becomes 0, giving FF0080 with
		// the 128 of blue.
		Post(w, ref page, p + "v1_1=300&" + p + "v2_1=-5&" + p + "v3_1=128");
		Assert.Equal(new[] { "255", "0", "128", "FF0080" }, new[] { Field(page, 1), Field(page, 2), Field(page, 3), Field(page, 0) });
		// Hue 500 becomes 360, saturation 150 becomes 100, and brightness -20 becomes 0, which is
		// black whatever the hue.
		Post(w, ref page, p + "v4_1=500&" + p + "v5_1=150&" + p + "v6_1=-20");
		Assert.Equal(new[] { "360", "100", "0", "000000" }, new[] { Field(page, 4), Field(page, 5), Field(page, 6), Field(page, 0) });
		// A four-digit code is not taken, and the hex field shows the previous 000000 again.
		Post(w, ref page, p + "v0_1=12ab");
		Assert.Equal("000000", Field(page, 0));
		// the hue bar: its top is hue 360, its bottom hue 0
		Post(w, ref page, p + "v0_1=FF0000");
		// Starting from pure red (saturation and brightness 100), y=85 on the bar gives hue 240,
		// so the colour becomes pure blue.
		Post(w, ref page, p + "m11_1.x=5&" + p + "m11_1.y=85");
		Assert.Equal(new[] { "240", "0000FF" }, new[] { Field(page, 4), Field(page, 0) });
	}
}
