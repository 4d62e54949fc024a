using System;
using com.obrivia;
using com.obrivia.ids;

/// <summary>
/// List of the users (form FRM_ELENCOUTENTI, opened by ElencoApplicazioni's "Gestisci Utenti").
/// The form is missing from the first commit; this piece holds only what MyImdbInit calls: the
/// IMDB registration of its panel query PQRY_USER (IMDBDef1), a list of ROOTSYSTEM.USERS with
/// Dettagli and Elimina. The form itself (frames, panel, events) is still to be written.
/// </summary>
[Serializable]
public partial class ElencoUtenti : MyWebForm
{
	public static void ImdbInit(IMDBObj IMDB)
	{
		Init_PQRY_USER(IMDB);
	}

	private static void Init_PQRY_USER(IMDBObj IMDB)
	{
		IMDB.set_TblNumField(IMDBDef1.PQRY_USER,9);
		IMDB.set_TblCode(IMDBDef1.PQRY_USER,"PQRY_USER");
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ID,"ID");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ID,12,20,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_NAME,"NAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_NAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_LASTNAME,"LASTNAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_LASTNAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_USERNAME,"USERNAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_USERNAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_PASSWORD,"PASSWORD");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_PASSWORD,5,200,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_CANCREATEAPP,"CANCREATEAPP");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_CANCREATEAPP,1,2,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ROLE,"ROLE");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ROLE,1,4,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_DETTAGLI,"DETTAGLI");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_DETTAGLI,5,255,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ELIMINA,"ELIMINA");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ELIMINA,5,255,0);
	}
}
