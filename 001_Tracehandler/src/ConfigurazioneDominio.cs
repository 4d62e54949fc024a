/*
 * Static helpers: ImdbInit prepares the private IMDB with the ROOTSYSTEM query during SetMainFrm,
 * and IsMyInstance and GetClassName identify the form by its type.
 */
using com.obrivia.ids;
using com.obrivia;


public partial class ConfigurazioneDominio : MyWebForm
{
	public static void ImdbInit(IMDBObj IMDB)
	{
		Init_PQRY_ROOTSYSTEM(IMDB);
	}

	public static bool IsMyInstance(object obj)
	{
		// The is test is also true for derived types.
		if (obj is ConfigurazioneDominio) {
			return true;
		} else {
			return false;
		}
	}

	public static string GetClassName(bool FullName)
	{
		if (FullName) {
			return typeof(ConfigurazioneDominio).FullName;
		} else {
			return typeof(ConfigurazioneDominio).Name;
		}
	}
}
