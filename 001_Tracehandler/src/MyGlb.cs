/*
 * Holds the application's numeric identifiers for forms, command sets, commands, timers and visual
 * attributes, on top of Glb. The form numbers are mutable statics so that ShiftFrmConst can move
 * them all by one offset, while the visual attributes are const and stay fixed. Code that reads an
 * FRM_ value, such as the role setup, gets the numbering that is current when it reads.
 */
using System;
using System.Reflection;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

public class MyGlb: Glb
{
	/// <summary>
	/// Offset already applied, where zero means no shift yet. Being private, it is skipped by the
	/// parameterless GetFields below, so its own FRM_ prefix never gets it shifted.
	/// </summary>
	static int FRM_OFFSET = 0;
	/// <summary>
	/// Hides Glb's method, so only calls made through MyGlb reach it. The first call with a nonzero
	/// offset shifts the fields and every later call does nothing; a call with 0 leaves the gate
	/// open.
	/// </summary>
	public static new void ShiftFrmConst(int frmOfs, WebEntryPoint w)
	{
		if (FRM_OFFSET == 0)
		{
			FRM_OFFSET+=frmOfs;
			// The type is found by its full name, so a set component namespace is prefixed with a
			// dot; with none, the global-namespace MyGlb is used.
			string strNSpace = (w.CompNameSpace != null) ? w.CompNameSpace+"." : "";
			Type t = Assembly.GetExecutingAssembly().GetType(strNSpace+"MyGlb");

			// GetFields with no flags yields public fields only. With frmOfs 100, FRM_VIDEATALOGIN
			// goes from 1 to 101 and FRM_CONFIGDOMINI from 13 to 113.
			foreach(FieldInfo fi in t.GetFields())
				if (fi.Name.StartsWith("FRM_"))
					fi.SetValue(null, (int)fi.GetValue(null)+FRM_OFFSET);
			}
	}
	#region Forms
	public static int FRM_VIDEATALOGIN = 1;
	public static int FRM_ELENCOAPPLIC = 2;
	public static int FRM_ELENCOUTENTI = 3;
	public static int FRM_DETTAGUTENTE = 4;
	public static int FRM_DETTAGAPPLIC = 5;
	public static int FRM_DETTAGDATABA = 6;
	public static int FRM_DETTAGLIJOB = 7;
	public static int FRM_DETTAGBACKUP = 8;
	public static int FRM_ELENCOSESSIO = 9;
	public static int FRM_DETTAGSESSIO = 10;
	public static int FRM_ELENCOEVENTI = 11;
	public static int FRM_AGGIORAPPLIC = 12;
	public static int FRM_CONFIGDOMINI = 13;
	/// <summary>
	/// Equals the highest unshifted form number; lacking the FRM_ prefix, it stays 13 after a
	/// shift.
	/// </summary>
	public static int MAX_FORMS = 13;
	#endregion
	#region Commands
	// Command sets
	public static int CMDS_MENURTC = 1;
	public static int MAX_COMMAND_SETS = 1;
	// Commands
	public static int CMD_DESIGNER = 1;
	public static int CMD_TRADUZIONE = 2;
	public static int CMD_PROFILAZIONE = 3;
	public static int MAX_COMMANDS = 3;
	// Indicators
	public static int MAX_INDICATORS = 0;
	#endregion
	#region Timers
	public static int TIM_MAINTIMER = 1;
	public static int MAX_TIMERS = 1;
	#endregion
	#region Visual attributes
	/// <summary>
	/// Const values are compiled into the code that uses them, so reflection cannot change them.
	/// </summary>
	public const int VIS_DEFAPANESTYL = 1;
	public const int VIS_PRIMAKEYFIEL = 2;
	public const int VIS_FOREIKEYFIEL = 3;
	public const int VIS_BLOCKEFIELDS = 4;
	public const int VIS_LOOKUPFIELDS = 5;
	public const int VIS_LABELFIELD = 6;
	public const int VIS_HYPERLIFIELD = 7;
	public const int VIS_IMAGEFIELD = 8;
	public const int VIS_LABELCONBORD = 9;
	public const int VIS_COMMANBUTTO1 = 10;
	public const int VIS_CHECKSTYLE = 11;
	public const int VIS_PASSWORSTYLE = 12;
	public const int VIS_PASSWOGIALLE = 13;
	public const int VIS_RADIOSTYLE = 14;
	public const int VIS_NONNULLAFIEL = 15;
	public const int VIS_NORMALFIELDS = 16;
	public const int VIS_IMAGEBUTTONS = 17;
	public const int VIS_NORMAL = 18;
	public const int VIS_BLOBSTYLE = 19;
	public const int VIS_SOLOICONCLI1 = 20;
	public const int VIS_SOLOICOCLICX = 21;
	public const int VIS_SOLICOCLNOBR = 22;
	public const int VIS_ERRORE = 23;
	public const int VIS_MESSAGGI = 24;
	public const int VIS_HTMLEDITSTYL = 25;
	public const int VIS_SOLOICONCLIC = 26;
	public const int VIS_HTML = 27;
	public const int VIS_PROPERTSTYLE = 28;
	public const int VIS_PROPERTYBOLD = 29;
	public const int VIS_BORDATO = 30;
	public const int VIS_TAHOMA = 31;
	public const int VIS_DEFAREPOSTYL = 32;
	public const int VIS_COMMANBUTTON = 33;
	public const int VIS_HYPERLINK = 34;
	public const int VIS_BOXBORDATE = 35;
	public const int VIS_BOXMASTRO = 36;
	public const int VIS_SEZIONI = 37;
	public const int VIS_BOXINTESTAZI = 38;
	public const int VIS_INTESTSELEZI = 39;
	public const int VIS_CELLADISABIL = 40;
	public const int VIS_BOXBORDASELE = 41;
	public const int VIS_BOXBORSELCLI = 42;
	public const int VIS_BOXBORDACLIC = 43;
	public const int VIS_BORDINFEGRIG = 44;
	public const int VIS_DEFAMOBISTYL = 45;
	public const int VIS_PRIKEYFIEMOB = 46;
	public const int VIS_FORKEYFIEMOB = 47;
	public const int VIS_BLOCKFIELMOB = 48;
	public const int VIS_LOOKUFIELMOB = 49;
	public const int VIS_NONNULFIEMOB = 50;
	public const int VIS_LABELFIELMOB = 51;
	public const int VIS_HYPERFIELMOB = 52;
	public const int VIS_IMAGEFIELMOB = 53;
	public const int VIS_COMMABUTTMOB = 54;
	public const int VIS_CHECKSTYLMOB = 55;
	public const int VIS_PASSWSTYLMOB = 56;
	public const int VIS_RADIOSTYLMOB = 57;
	public const int VIS_NORMAFIELMOB = 58;
	public const int VIS_HTMEDISTYMOB = 59;
	public const int VIS_SIMPLICITY = 60;
	public const int VIS_CASUAL = 61;
	public const int VIS_SEATTLE = 62;
	public const int VIS_ZEN = 63;
	public const int VIS_BOOTSTRAP = 64;
	public const int VIS_IONIC = 65;
	public const int VIS_BOOTSTRAPZEN = 66;
	public const int VIS_QUADRO = 67;
	public const int VIS_VISUSTYLVUO1 = 68;
	public const int VIS_VISUSTYLVUOT = 69;
	public const int MAX_VISATTR = 69;
	#endregion
}
