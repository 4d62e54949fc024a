/*
 * Builds a form with four grid panels. Application settings sit in the top frame, and database,
 * job and backup lists are shown as sub-frames inside fields of the application panel. All of them
 * are backed by a private in-memory data object. SetMainFrm or SetSubMainFrm creates that object,
 * sizes it from the entry point's shared one, defines its four query tables through ImdbInit and
 * links it to the shared one as master. Init then builds the frames and panels, binds each panel
 * to that object, applies layout, roles and timers, and calls IntFormLoad. CmdClickCB routes the
 * designer, translation and profiling commands, which arrive offset by BaseCmdLinIdx.
 */
using System;

[Serializable]
	public partial class DettagliApplicazione : MyWebForm
	{
		/// <summary>
		/// Group indices for the application panel, numbered 0 to 6 in a single run.
		/// </summary>
		private const int GRP_APPLICATION_DATIAPPLICAZ = 0;
		private const int GRP_APPLICATION_DETTAGAGGIOR = 1;
		private const int GRP_APPLICATION_DATABASE = 2;
		private const int GRP_APPLICATION_JOB = 3;
		private const int GRP_APPLICATION_TRACE = 4;
		private const int GRP_APPLICATION_BACKUP = 5;
		private const int GRP_APPLICATION_AVANZATE = 6;
		
		/// <summary>
		/// Field indices of PAN_APPLICATION, numbered consecutively from 0 to 39. Init hands the
		/// three label fields at 23, 24 and 34 to SetSubFrame so they host the database, job and
		/// backup frames.
		/// </summary>
		private const int PFL_APPLICATION_ICONA = 0;
		private const int PFL_APPLICATION_BENVENUTO = 1;
		private const int PFL_APPLICATION_NAME1 = 2;
		private const int PFL_APPLICATION_BOTMOSSESAPP = 3;
		private const int PFL_APPLICATION_BOTTONPERSON = 4;
		private const int PFL_APPLICATION_URL = 5;
		private const int PFL_APPLICATION_BOTTOVAIAURL = 6;
		private const int PFL_APPLICATION_PATH = 7;
		private const int PFL_APPLICATION_INDEID = 8;
		private const int PFL_APPLICATION_INDEGUID = 9;
		private const int PFL_APPLICATION_INSTTYPE = 10;
		private const int PFL_APPLICATION_BOTTONDUPLI1 = 11;
		private const int PFL_APPLICATION_VERSION1 = 12;
		private const int PFL_APPLICATION_NUMEROSESSIO = 13;
		private const int PFL_APPLICATION_BOTTONAGGIO1 = 14;
		private const int PFL_APPLICATION_BOTTONTERMIN = 15;
		private const int PFL_APPLICATION_PIATTAFORMA = 16;
		private const int PFL_APPLICATION_FRAMEWORKNET = 17;
		private const int PFL_APPLICATION_NOTE = 18;
		private const int PFL_APPLICATION_INSTPASS = 19;
		private const int PFL_APPLICATION_INSTALLDAY = 20;
		private const int PFL_APPLICATION_INSTALLTIME = 21;
		private const int PFL_APPLICATION_BOTTONAGGIOR = 22;
		private const int PFL_APPLICATION_ETICHEDATABA = 23;
		private const int PFL_APPLICATION_ETICHETTAJOB = 24;
		private const int PFL_APPLICATION_SENDMAILJOB = 25;
		private const int PFL_APPLICATION_TRACETYPE = 26;
		private const int PFL_APPLICATION_TRACPOLLTIME = 27;
		private const int PFL_APPLICATION_ETICHETTAMIN = 28;
		private const int PFL_APPLICATION_TRACEAPPDOWN = 29;
		private const int PFL_APPLICATION_BOTTMOSTSESS = 30;
		private const int PFL_APPLICATION_TRACEEMAIL = 31;
		private const int PFL_APPLICATION_ETICAVVISMTP = 32;
		private const int PFL_APPLICATION_TRACESESSION = 33;
		private const int PFL_APPLICATION_ETICHEBACKUP = 34;
		private const int PFL_APPLICATION_PREBATCH = 35;
		private const int PFL_APPLICATION_POSTBATCH = 36;
		private const int PFL_APPLICATION_BOTTONINDIET = 37;
		private const int PFL_APPLICATION_BOTTONRICARI = 38;
		private const int PFL_APPLICATION_BOTTONCONFE1 = 39;
		
		/// <summary>
		/// Query index of the application panel; each panel of this form uses a single query at
		/// index 0.
		/// </summary>
		private const int PPQRY_APPLICATION = 0;
		
		/// <summary>
		/// Field indices of PAN_DATABASE, numbered 0 to 7.
		/// </summary>
		private const int PFL_DATABASE_NAME = 0;
		private const int PFL_DATABASE_TYPE = 1;
		private const int PFL_DATABASE_HOSTRTC = 2;
		private const int PFL_DATABASE_CONFIGURARTC = 3;
		private const int PFL_DATABASE_DETTAGLI1 = 4;
		private const int PFL_DATABASE_ELIMINA1 = 5;
		private const int PFL_DATABASE_BOTTONAGGIUN = 6;
		private const int PFL_DATABASE_BOTTONDUPLIC = 7;
		
		private const int PPQRY_DATABASE1 = 0;
		
		/// <summary>
		/// Field indices of PAN_JOB, numbered 0 to 6.
		/// </summary>
		private const int PFL_JOB_NUMBER1 = 0;
		private const int PFL_JOB_EXECUTIOTIME = 1;
		private const int PFL_JOB_STATE = 2;
		private const int PFL_JOB_RESULT = 3;
		private const int PFL_JOB_DETTAGLI2 = 4;
		private const int PFL_JOB_ELIMINA2 = 5;
		private const int PFL_JOB_BOTTELIMTUT1 = 6;
		
		private const int PPQRY_JOB1 = 0;
		
		/// <summary>
		/// Field indices of PAN_BACKUP, numbered 0 to 5.
		/// </summary>
		private const int PFL_BACKUP_NUMBER = 0;
		private const int PFL_BACKUP_LABEL = 1;
		private const int PFL_BACKUP_DATE = 2;
		private const int PFL_BACKUP_DETTAGLI = 3;
		private const int PFL_BACKUP_ELIMINA = 4;
		private const int PFL_BACKUP_BOTTELIMTUTT = 5;
		
		private const int PPQRY_BACKUP1 = 0;
	
		/// <summary>
		/// Typed view of the entry point passed to Init, assigned there by cast, so it holds
		/// nothing usable until Init has run.
		/// </summary>
		internal MyWebEntryPoint MainFrm;

		/// <summary>
		/// Panels created in Init, one for each of frames 1 to 4; PAN_APPLICATION hosts the other
		/// three as sub-frames.
		/// </summary>
		internal com.obrivia.ids.IDPanel PAN_APPLICATION; 
		internal com.obrivia.ids.IDPanel PAN_DATABASE; 
		internal com.obrivia.ids.IDPanel PAN_JOB; 
		internal com.obrivia.ids.IDPanel PAN_BACKUP; 

		/// <summary>
		/// Defines the form's four query tables on the given data object. It hides the base class's
		/// static ImdbInit instead of overriding it, so it runs only when called through this type,
		/// as SetMainFrm and SetSubMainFrm do.
		/// </summary>
		public static new void ImdbInit(com.obrivia.IMDBObj IMDB)
		{
			Init_PQRY_APPLICATION(IMDB);
			Init_PQRY_DATABASE1(IMDB);
			Init_PQRY_JOB1(IMDB);
			Init_PQRY_BACKUP1(IMDB);
		}
	
		/// <summary>
		/// Each Init_ method keeps the same order: declare the field count, set the table code,
		/// name and parameterise every field, then call TblAddNew once the full field set exists.
		/// The declared count of 22 matches the 22 fields defined below, so adding a field means
		/// raising that count too.
		/// </summary>
		private static void Init_PQRY_APPLICATION(com.obrivia.IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_APPLICATION, 22);

			IMDB.set_TblCode(IMDBDef1.PQRY_APPLICATION, "PQRY_APPLICATION");
			
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, "NAME");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, 5, 50, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_URL, "URL");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_URL, 5, 100, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NOTE, "NOTE");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NOTE, 5, 250, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTPASS, "INSTPASS");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTPASS, 5, 100, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_PATH, "PATH");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_PATH, 5, 2048, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_VERSION, "VERSION");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_VERSION, 5, 30, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTALLTIME, "INSTALLTIME");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTALLTIME, 7, 8, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTALLDAY, "INSTALLDAY");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTALLDAY, 1, 1, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NUMEROSESSIO, "NUMEROSESSIO");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NUMEROSESSIO, 5, 3, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INDEID, "INDEID");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INDEID, 12, 20, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTTYPE, "INSTTYPE");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INSTTYPE, 5, 50, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INDEGUAPPLIC, "INDEGUAPPLIC");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_INDEGUAPPLIC, 5, 8, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_PREBATCH, "PREBATCH");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_PREBATCH, 5, 16384, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_POSTBATCH, "POSTBATCH");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_POSTBATCH, 5, 16384, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACETYPE, "TRACETYPE");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACETYPE, 1, 4, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACPOLLTIME, "TRACPOLLTIME");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACPOLLTIME, 1, 5, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACEEMAIL, "TRACEEMAIL");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACEEMAIL, 5, 2048, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACEAPPDOWN, "TRACEAPPDOWN");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACEAPPDOWN, 1, 3, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACESESSION, "TRACESESSION");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_TRACESESSION, 5, 2048, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_SENDMAILJOB, "SENDMAILJOB");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_SENDMAILJOB, 11, 9, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_DOTNETVER, "DOTNETVER");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_DOTNETVER, 1, 9, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_IS64BIT, "IS64BIT");
			IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_IS64BIT, 1, 9, 0);

			IMDB.TblAddNew(IMDBDef1.PQRY_APPLICATION, 0);
		}
		/// <summary>
		/// Six fields are defined, matching the count declared first; the same order of count,
		/// code, fields and TblAddNew applies.
		/// </summary>
		private static void Init_PQRY_DATABASE1(com.obrivia.IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_DATABASE1, 6);

			IMDB.set_TblCode(IMDBDef1.PQRY_DATABASE1, "PQRY_DATABASE1");
			
			IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_NAME, "NAME");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_NAME, 5, 50, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_TYPE, "TYPE");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_TYPE, 1, 4, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_DETTAGDATABA, "DETTAGDATABA");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_DETTAGDATABA, 5, 8, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_ELIMINA, "ELIMINA");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_ELIMINA, 5, 7, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_CONFIGURARTC, "CONFIGURARTC");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_CONFIGURARTC, 5, 13, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_HOSTRTC, "HOSTRTC");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE1, IMDBDef1.PQSL_DATABASE1_HOSTRTC, 1, 9, 0);

			IMDB.TblAddNew(IMDBDef1.PQRY_DATABASE1, 0);
		}
		/// <summary>
		/// Six fields are defined (NUMBER, EXECUTIOTIME, STATE, RESULT, DETTAGLIJOB and ELIMINA),
		/// matching the declared count.
		/// </summary>
		private static void Init_PQRY_JOB1(com.obrivia.IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_JOB1, 6);

			IMDB.set_TblCode(IMDBDef1.PQRY_JOB1, "PQRY_JOB1");
			
			IMDB.set_FldCode(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_NUMBER, "NUMBER");
			IMDB.SetFldParams(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_NUMBER, 1, 9, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_EXECUTIOTIME, "EXECUTIOTIME");
			IMDB.SetFldParams(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_EXECUTIOTIME, 8, 19, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_STATE, "STATE");
			IMDB.SetFldParams(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_STATE, 1, 9, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_RESULT, "RESULT");
			IMDB.SetFldParams(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_RESULT, 1, 9, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_DETTAGLIJOB, "DETTAGLIJOB");
			IMDB.SetFldParams(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_DETTAGLIJOB, 5, 8, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_ELIMINA, "ELIMINA");
			IMDB.SetFldParams(IMDBDef1.PQRY_JOB1, IMDBDef1.PQSL_JOB1_ELIMINA, 5, 7, 0);

			IMDB.TblAddNew(IMDBDef1.PQRY_JOB1, 0);
		}
		/// <summary>
		/// Five fields, matching the declared count. Each call addresses its field by an IMDBDef1
		/// index, so the order of the calls (DATE before NUMBER here) does not have to follow index
		/// order.
		/// </summary>
		private static void Init_PQRY_BACKUP1(com.obrivia.IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_BACKUP1, 5);

			IMDB.set_TblCode(IMDBDef1.PQRY_BACKUP1, "PQRY_BACKUP1");
			
			IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_DATE, "DATE");
			IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_DATE, 8, 19, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_NUMBER, "NUMBER");
			IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_NUMBER, 1, 9, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_LABEL, "LABEL");
			IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_LABEL, 5, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_DETTAGBACKUP, "DETTAGBACKUP");
			IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_DETTAGBACKUP, 5, 8, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_ELIMINA, "ELIMINA");
			IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP1, IMDBDef1.PQSL_BACKUP1_ELIMINA, 5, 7, 0);

			IMDB.TblAddNew(IMDBDef1.PQRY_BACKUP1, 0);
		}

		/// <summary>
		/// Binds the form to an entry point. All set-up of the private data object happens in
		/// SetMainFrm.
		/// </summary>
		public DettagliApplicazione( MyWebEntryPoint w, com.obrivia.IMDBObj imdb)
		{
			SetMainFrm(w, imdb); 
		}

		/// <summary>
		/// Replaces IMDB with a new data object and sizes it like the entry point's shared one.
		/// Sizing comes before ImdbInit defines the tables, and the tables exist before SetMaster
		/// links the object to the shared one. The base call runs last, with IMDB already replaced.
		/// </summary>
		public override void SetMainFrm(com.obrivia.ids.WebEntryPoint w, com.obrivia.IMDBObj i)
		{
			IMDB = new com.obrivia.IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}

		/// <summary>
		/// Same set-up as SetMainFrm, used when the form is opened as a sub-form; a change to one
		/// of the two methods has to be made in the other as well.
		/// </summary>
		public override void SetSubMainFrm(com.obrivia.ids.WebEntryPoint w, com.obrivia.IMDBObj i)
		{
			IMDB = new com.obrivia.IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}    
		
		/// <summary>
		/// Does no set-up of its own. This class replaces IMDB only in SetMainFrm or SetSubMainFrm
		/// and assigns MainFrm only in Init.
		/// </summary>
		public DettagliApplicazione()
		{
		}      
		
		/// <summary>
		/// Builds the whole form. w must be a MyWebEntryPoint, or the cast below throws
		/// InvalidCastException. The entry point's InitializingQueries flag is saved, held true
		/// while panels and queries are built, and cleared once they exist. At the end it is
		/// restored to its saved value, so the caller's state comes back as it was.
		/// </summary>
		public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			int i;
			bool AuxLockForUpdating;

			// MainFrm is assigned before base.Init, so it is already available to everything that
			// follows.
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);
			FormIdx = MyGlb.FRM_DETTAGAPPLIC;

			// The form registers itself with the entry point only when flMulti is set, passing
			// along whether it is a sub-form.
			if (flMulti) MainFrm.AddMultipleForm(this, flSubForm);
			AuxLockForUpdating = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;

			// Selects this form in RTCObj by its identifier before ConfigureForm and the
			// ConfigurePanel calls below use RTCObj.
			RTCGuid = "9934D272-240F-4DFC-982D-11662F8B6435";
			MainFrm.RTCObj.SelectForm(RTCGuid);

			// Resize modes and design size for the normal case; the smartphone branch below
			// replaces both resize modes.
			ResModeW = 1; 
			ResModeH = 2;
			iVisualFlags = -2081;
			DesignWidth = 740;
			DesignHeight = 646;

			Caption = new com.obrivia.IDVariant("Dettagli Applicazione");

			// Five slots, but only 1 to 4 are filled. Every loop below starts at index 1, so slot
			// 0 is never read.
			Frames = new com.obrivia.ids.AFrame[5];

			MainFrm.RTCObj.ConfigureForm(this);

			// Frame 1 is the top frame with a fixed 740 by 620 size. Its width and height later
			// give OrgWidth and OrgHeight.
			Frames[1] = new com.obrivia.ids.AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 740;
			Frames[1].Height = 620; 
			Frames[1].FrHidden = true;
			Frames[1].Caption = "Applicazione"; 
			Frames[1].Parent = this;
			Frames[1].FixedHeight = 620;
			// Each panel gets its rects, style, header and flags, then its own Init, InitFields
			// and InitQueries run in that order. Only after those calls does RTCObj.ConfigurePanel
			// receive the panel.
			PAN_APPLICATION = new com.obrivia.ids.IDPanel(w, this, 1, "PAN_APPLICATION");
				Frames[1].Content = PAN_APPLICATION;
				PAN_APPLICATION.Lockable = false;
				PAN_APPLICATION.iLocked = false; 
				PAN_APPLICATION.set_VisualFlag(8192, true);
				PAN_APPLICATION.VS = MainFrm.VisualStyleList;
				PAN_APPLICATION.SetRect(-2, 0, 0, 0, 0, 732, 596, 0, 0);
				PAN_APPLICATION.SetRTCGuid(-1, 0, "C30D65AF-C072-4E95-BF49-7E83A04EABDE");
				PAN_APPLICATION.SetRect(-1, 0, 0, 0, 0, 2968, 156, 3, 3);
				PAN_APPLICATION.set_VisualStyle(-1, 0, 1);
				PAN_APPLICATION.SetHeaderSize(-1, 0, 0, 40);
				// Flags combine the entry point's global panel flags with fixed bits. This set
				// includes 262144 and 1048576, while the three list panels use 524288 instead.
				PAN_APPLICATION.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 33554432 | 2 | 1, -1);
				PAN_APPLICATION.InitStatus = 1;
				PAN_APPLICATION_Init();
				PAN_APPLICATION_InitFields();
				PAN_APPLICATION_InitQueries();
					
				MainFrm.RTCObj.ConfigurePanel(this, PAN_APPLICATION);

			// Frames 2 to 4 are sub-frames. SetSubFrame on the application panel ties each one to
			// a label field (database to 23, job to 24, backup to 34), so it is shown inside that
			// field and not laid out on its own.
			Frames[2] = new com.obrivia.ids.AFrame(2);
			Frames[2].Parent = this;
			PAN_APPLICATION.SetSubFrame(PFL_APPLICATION_ETICHEDATABA, 2);
			Frames[2].SubFrame = true;
			Frames[2].FrHidden = true;
			Frames[2].Caption = "Database"; 
			Frames[2].Parent = this;
			PAN_DATABASE = new com.obrivia.ids.IDPanel(w, this, 2, "PAN_DATABASE");
				Frames[2].Content = PAN_DATABASE;
				PAN_DATABASE.ShowRowSelector = false;
				PAN_DATABASE.set_VisualFlag(8192, true);
				PAN_DATABASE.VS = MainFrm.VisualStyleList;
				PAN_DATABASE.SetRTCGuid(-1, 0, "B89D4975-5B80-4CAC-ACC0-25CC25E4326C");
				PAN_DATABASE.SetRect(-1, 0, 0, 0, 0, 588, 140, 3, 3);
				PAN_DATABASE.set_VisualStyle(-1, 0, 1);
				// Names the application panel as master of this panel.
				PAN_DATABASE.MasterPanelCode = "PAN_APPLICATION";
				PAN_DATABASE.SetHeaderSize(-1, 0, 0, 40);
				PAN_DATABASE.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
				PAN_DATABASE.InitStatus = 1;
				PAN_DATABASE_Init();
				PAN_DATABASE_InitFields();
				PAN_DATABASE_InitQueries();
					
				MainFrm.RTCObj.ConfigurePanel(this, PAN_DATABASE);

			Frames[3] = new com.obrivia.ids.AFrame(3);
			Frames[3].Parent = this;
			PAN_APPLICATION.SetSubFrame(PFL_APPLICATION_ETICHETTAJOB, 3);
			Frames[3].SubFrame = true;
			Frames[3].FrHidden = true;
			Frames[3].Caption = "Job"; 
			Frames[3].Parent = this;
			PAN_JOB = new com.obrivia.ids.IDPanel(w, this, 3, "PAN_JOB");
				Frames[3].Content = PAN_JOB;
				PAN_JOB.ShowRowSelector = false;
				PAN_JOB.set_VisualFlag(8192, true);
				PAN_JOB.VS = MainFrm.VisualStyleList;
				PAN_JOB.SetRTCGuid(-1, 0, "D762F435-9818-4690-AB9F-5A88B97109AC");
				PAN_JOB.SetRect(-1, 0, 0, 0, 0, 516, 164, 3, 3);
				PAN_JOB.set_VisualStyle(-1, 0, 1);
				PAN_JOB.SetHeaderSize(-1, 0, 0, 40);
				PAN_JOB.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
				PAN_JOB.InitStatus = 1;
				PAN_JOB_Init();
				PAN_JOB_InitFields();
				PAN_JOB_InitQueries();
					
				MainFrm.RTCObj.ConfigurePanel(this, PAN_JOB);

			Frames[4] = new com.obrivia.ids.AFrame(4);
			Frames[4].Parent = this;
			PAN_APPLICATION.SetSubFrame(PFL_APPLICATION_ETICHEBACKUP, 4);
			Frames[4].SubFrame = true;
			Frames[4].FrHidden = true;
			Frames[4].Caption = "Backup"; 
			Frames[4].Parent = this;
			PAN_BACKUP = new com.obrivia.ids.IDPanel(w, this, 4, "PAN_BACKUP");
				Frames[4].Content = PAN_BACKUP;
				PAN_BACKUP.ShowRowSelector = false;
				PAN_BACKUP.set_VisualFlag(8192, true);
				PAN_BACKUP.VS = MainFrm.VisualStyleList;
				PAN_BACKUP.SetRTCGuid(-1, 0, "7FD7A415-5667-43E4-A97C-8C3CE6B7A1FA");
				PAN_BACKUP.SetRect(-1, 0, 0, 0, 0, 508, 164, 3, 3);
				PAN_BACKUP.set_VisualStyle(-1, 0, 1);
				PAN_BACKUP.MasterPanelCode = "PAN_APPLICATION";
				PAN_BACKUP.SetHeaderSize(-1, 0, 0, 40);
				PAN_BACKUP.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 2097152 | 33554432 | 2 | 1, -1);
				PAN_BACKUP.InitStatus = 1;
				PAN_BACKUP_Init();
				PAN_BACKUP_InitFields();
				PAN_BACKUP_InitQueries();
					
				MainFrm.RTCObj.ConfigurePanel(this, PAN_BACKUP);



			HelpFile = "";

			// Panel and query set-up is complete, so the flag is cleared here; the value saved at
			// the start comes back at the end of Init.
			MainFrm.InitializingQueries = false;
			
			// On a smartphone the form is undocked and both resize modes become 3, replacing the 1
			// and 2 set above.
			if (MainFrm.IsSmartPhone())
			{
				DockType = 0;
				Docked = false;
				ResModeW = 3;
				ResModeH = 3;
			}
		
			// Finishes each panel after all of them exist. It sets the panel's entry point and
			// parent, computes its layout and binds it to this form's IMDB from SetMainFrm.
			// Collapsable comes from the entry point's parameters. A caption toolbar is looked up
			// from CmdObj only while the frame still holds -1.
			for(i = 1; i < Frames.Length; i++)
			{
				if (Frames[i].Content is com.obrivia.ids.IDPanel) 
				{
					Frames[i].Content.MainFrm = w;
					Frames[i].Content.Parent = this;
					((com.obrivia.ids.IDPanel)Frames[i].Content).CalcLayout();
					((com.obrivia.ids.IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
				}
				if (Frames[i].Content is com.obrivia.ids.OBook) 
				{
					Frames[i].Content.MainFrm = w;
				}
				
				if (Frames[i].Content != null) 
				    Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;

				if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
					Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
			
			}
			// Runs as a separate pass, so every panel has its layout and data binding before any
			// of its fields refreshes a sub-frame. This includes the three label fields of
			// PAN_APPLICATION that host frames 2 to 4.
			for(i = 1; i < Frames.Length; i++)
				if (Frames[i].Content is com.obrivia.ids.IDPanel) 
					for(int j = 0; j < ((com.obrivia.ids.IDPanel)Frames[i].Content).UFields();j++)
						((com.obrivia.ids.IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();

			// A frame holding a tab view opens on tab 1.
			for(i = 1; i < Frames.Length; i++) if (Frames[i].Content is com.obrivia.ids.OTabView) ((com.obrivia.ids.OTabView)Frames[i].Content).SelectTab(1, true);
			
			// Original size is the top frame plus padding. For example, with 740 by 620 and a
			// padding of 8 each way, OrgWidth is 748 and OrgHeight is 628.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);

			FocusPriority = 0;
			ActiveElement = "";

			// Roles and timers are applied after the layout is complete and before IntFormLoad
			// runs.
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);

			IntFormLoad();

			
			// A sub-form is not resized here. A top-level form is sized to the screen unless
			// TruePopup is set and OpenAs is non-zero.
			if (!flSubForm)
			{
				if (!MainFrm.ParamsObj().TruePopup || (OpenAs == 0))
					Resize(w.ScreenW(), w.ScreenH());
			}

			// JustLoaded is set before UpdateControls runs, so that call already sees it true. The
			// saved InitializingQueries value is restored only after that.
			JustLoaded = true;
			UpdateControls();   
			MainFrm.InitializingQueries = AuxLockForUpdating;
		}

		/// <summary>
		/// Command indices arrive offset by BaseCmdLinIdx. For example, with BaseCmdLinIdx 100 and
		/// CMD_TRADUZIONE 2, index 102 calls Traduzione. Any other index does nothing here.
		/// </summary>
		public override void CmdClickCB(int CmdIdx)
		{
			if (CmdIdx == MyGlb.CMD_DESIGNER + BaseCmdLinIdx) Designer();
			else if (CmdIdx == MyGlb.CMD_TRADUZIONE + BaseCmdLinIdx) Traduzione();
			else if (CmdIdx == MyGlb.CMD_PROFILAZIONE + BaseCmdLinIdx) Profilazione();
		}
		
	}
