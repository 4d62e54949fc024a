/*
 * Builds this module's in-memory table set and merges it into a host component's set. The
 * constructor sizes the table set, has each form and class register its own tables, then stamps a
 * layout version and clears the modified flags. AppendTo copies those tables into the destination
 * and, on the first call only, shifts the static table and query numbers in the IMDBDef classes so
 * they point into the merged set. It then adopts the destination, so later lookups use the shared
 * set.
 */
using com.obrivia;
using com.obrivia.ids;
using System;
using System.Reflection;

[Serializable]
public sealed class MyImdbInit : ImdbInit
{
    // posizione della prima tabella di questa dll rispetto all'ultima di com.progamma.svc.dll
    public static int IMDB_OFFSET = -1;
    
    public MyImdbInit(WebEntryPoint p) : base(p)
	{
        //invoked by webapp 

        IMDB.set_DBSize(35 + p.IMDBOffset());

		VideataLogin.ImdbInit(IMDB);
		ElencoApplicazioni.ImdbInit(IMDB);
		ElencoUtenti.ImdbInit(IMDB);
		DettagliUtente.ImdbInit(IMDB);
		DettagliApplicazione.ImdbInit(IMDB);
		DettagliDatabase.ImdbInit(IMDB);
		DettagliJob.ImdbInit(IMDB);
		DettagliBackup.ImdbInit(IMDB);
		ElencoSessioni.ImdbInit(IMDB);
		DettagliSessione.ImdbInit(IMDB);
		ElencoEventi.ImdbInit(IMDB);
		AggiornaApplicazione.ImdbInit(IMDB);
		ConfigurazioneDominio.ImdbInit(IMDB);
		DocumentHelper.ImdbInit(IMDB);
		RootSystem.ImdbInit(IMDB);
		Application.ImdbInit(IMDB);
		Database.ImdbInit(IMDB);
		Backup.ImdbInit(IMDB);
		User.ImdbInit(IMDB);
		ApplicationUser.ImdbInit(IMDB);
		Job.ImdbInit(IMDB);
		LogManager.ImdbInit(IMDB);
		TrcManager.ImdbInit(IMDB);
		TrcSession.ImdbInit(IMDB);
		TrcEvent.ImdbInit(IMDB);
		TrcError.ImdbInit(IMDB);

		IMDB.set_TblNumField(IMDBDef1.TMP_RECORDSET, 22);

		// version number is a good way to ensure that both components 
		// will use compatible IMDB layout
		IMDB.Version = 457527976;

		// reset table modification flags at the end
		// tables are clean, they are freshly create
		IMDB.ResetAllModified(-1);
	}

    public override void AppendTo(object Dst)
    {
        IMDBObj idstDB = null;

        // The three checks run in order, so a later matching type overrides an earlier one.
        if (Dst is ImdbInit)
        {
            idstDB = ((ImdbInit)Dst).IMDB;
        }

		if (Dst is com.obrivia.svc.ImdbInit)
		{
			idstDB = ((com.obrivia.svc.ImdbInit)Dst).IMDB;
		}

		if (Dst is com.obrivia.ws.ImdbInit)
		{
			idstDB = ((com.obrivia.ws.ImdbInit)Dst).IMDB;
		}

		// Taking the larger of DBSize and FilledTo gives the first free slot. For example, sizes
		// 40 and 42 give 42.
		int oldDbSize = Math.Max(idstDB.DBSize(), IMDBObj.FilledTo);

        idstDB.AppendTables(IMDB, MainFrm.IMDBOffset());

        // The -1 sentinel lets the static shift run once per process, so later calls don't shift
        // the constants twice.
        if (IMDB_OFFSET == -1)
        {
            IMDB_OFFSET = oldDbSize;

            String ns = MainFrm.CompNameSpace != null ? MainFrm.CompNameSpace + "." : "";
            // The loop stops at the first missing IMDBDef class.
            for (int i = 1; i < 1000; ++i)
            {
                Type c = Assembly.GetExecutingAssembly().GetType(ns + "IMDBDef" + i);
                if (c == null)
                    break;

                FieldInfo[] fieldInfos = c.GetFields();

                foreach (var fi in fieldInfos)
                {
                    if (fi.Name.StartsWith("PQRY_") || fi.Name.StartsWith("QRY_") ||
                        fi.Name.StartsWith("TBL_") || fi.Name.Equals("TMP_RECORDSET"))
                    {
                        // With an offset of 42, a TBL_ constant of 3 becomes 45.
                        fi.SetValue(null, (int)fi.GetValue(null) + IMDB_OFFSET);
                    }
                 }
            }
        }

        IMDB = idstDB;
    }
}
