using System;
using System.Web;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// The RTC Designer component's entry point (part 004), used by the component's forms and
	/// documents (globals read through MainFrm.MainFrm, RTCDBObject, DocHelper, GetParentApplication, ClassDB, OpenConnection,
	/// ColorPickerCompObject) and the host application, which holds it as RTCDesignerObject and
	/// calls SetApplication, InitDatabase, ClassDB, SetTranslationKeys, OpenRTCDesigner,
	/// OpenTranslator and OpenRoleConfigurator.
	/// The host creates it with itself as owner; the component keeps its own in-memory database,
	/// commands and timers (MyImdbInit, MyCmdHandler, MyTimerHandler) and its database object RTCDB.
	/// </summary>
	[Serializable]
	public class MyWebEntryPoint : com.obrivia.ids.WebEntryPoint
	{
		#region Globals
		/// <summary>Google translation API key (empty: service not available).</summary>
		public IDVariant GOOGLEAPIKEY = new IDVariant();
		/// <summary>Microsoft translator subscription key (empty: service not available).</summary>
		public IDVariant MICROSAPPKEY = new IDVariant();
		/// <summary>Path of the uploaded translation file that GestioneTraduzioni imports (ImportaXML sets it).</summary>
		public IDVariant IMPORTFILE = new IDVariant("");
		/// <summary>The object last activated in the designer's tree.</summary>
		public IDDocument ACTIVAOBJECT;
		/// <summary>Highest role value of the application shown in ConfigurazioneRuoli.</summary>
		public IDVariant MAXROLEVALUE = new IDVariant(0);
		/// <summary>The database object of the RTC tables (RTC_*, RTCU_*).</summary>
		public RTCDB RTCDBObject;
		/// <summary>The ColorPicker component (part 002), opened by Properties for colour properties; set by the host.</summary>
		public com.obrivia.components.ColorPickerComp.MyWebEntryPoint ColorPickerCompObject;
		#endregion

		/// <summary>
		/// The component's globals, as its code reads them (MainFrm.MainFrm.GOOGLEAPIKEY, ...):
		/// they are members of this entry point.
		/// </summary>
		public MyWebEntryPoint MainFrm
		{
			get { return this; }
		}

		/// <summary>A web.config appSetting, or Default when it is missing or empty.</summary>
		public static string Setting(string Key, string Default)
		{
			string v = null;
			try
			{
				v = System.Configuration.ConfigurationManager.AppSettings[Key];
			}
			catch (Exception)
			{
			}
			return string.IsNullOrEmpty(v) ? Default : v;
		}

		/// <summary>Offset of the component's form numbers (MyGlb.FRM_*), so that they differ from the host's.</summary>
		public const int FORM_OFFSET = 100;

		/// <summary>
		/// The component for the host application Owner (the host keeps it as RTCDesignerObject).
		/// Its forms open on the owner's page (they get form numbers above the owner's, see
		/// FORM_OFFSET); its commands and timers are appended to the owner's ones, which then serve
		/// both; its in-memory database (MyImdbInit) and database object (RTCDB) are its own.
		/// </summary>
		public MyWebEntryPoint(com.obrivia.ids.WebEntryPoint Owner) : base(Owner)
		{
			CompOwner.iFrmOffs = new IDVariant(FORM_OFFSET);
			CompNameSpace = "com.obrivia.components.RTCDesigner";
			if (Owner != null && !Owner.CompList.Contains(this))
				Owner.CompList.Add(this);
			// The first component made in the process shifts the MyGlb and IMDBDef1 numbers (static,
			// once): sessions made at the same time must not do it twice, so they join one by one.
			lock (JoinLock)
			{
				IwImdb = new MyImdbInit(this);
				// The handlers are built with the form numbers before the shift: AppendTo moves
				// their forms by iFrmOffs (once per process, like ShiftFrmConst below).
				MyCmdHandler cmds = new MyCmdHandler(this);
				MyTimerHandler tims = new MyTimerHandler(this);
				if (Owner != null && Owner.CmdObj != null)
				{
					cmds.AppendTo(Owner.CmdObj);
					CmdObj = Owner.CmdObj;
				}
				else
					CmdObj = cmds;
				if (Owner != null && Owner.TimerObj != null)
				{
					tims.AppendTo(Owner.TimerObj);
					TimerObj = Owner.TimerObj;
				}
				else
					TimerObj = tims;
				MyGlb.ShiftFrmConst(FORM_OFFSET, this);
				// no roles of its own: the host's roles object keeps the user's role
				RolObj = Owner != null && Owner.RolObj != null ? Owner.RolObj : new Roles(this);
				ColorPickerCompObject = new com.obrivia.components.ColorPickerComp.MyWebEntryPoint(this);
			}
			DocHelper = new RTCDocHelper(this, IwImdb.IMDB);
			RTCDBObject = new RTCDB(this);
		}

		private static readonly object JoinLock = new object();

		#region Procedures called by the host
		/// <summary>
		/// The application (GUID of RTC_Applications) the tools open on; "*" for all of them.
		/// Designer, GestioneTraduzioni and ConfigurazioneRuoli read it from TBL_PARAMS.
		/// </summary>
		public void SetApplication(IDVariant AppGuid)
		{
			IwImdb.IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0, AppGuid);
		}

		/// <summary>
		/// Points the component's RTC database object at the database object given by the host
		/// (an IDBObject): RTCDB then forwards every call to that object's connection.
		/// False when no database object is given.
		/// </summary>
		public bool InitDatabase(object DBInstance)
		{
			try
			{
				IDBObject db = DBInstance as IDBObject;
				if (db == null)
					return false;
				if (db.GetDB() != RTCDBObject.DB)
				{
					RTCDBObject.CloseConnection();
					RTCDBObject.DB = db.GetDB();
				}
				return true;
			}
			catch (Exception e)
			{
				ErrObj.ProcError("MyWebEntryPoint", "InitDatabase", e);
				return false;
			}
		}

		/// <summary>The keys of the translation services used by GestioneTraduzioni and TraduzioneAutomatica.</summary>
		public void SetTranslationKeys(IDVariant GoogleKey, IDVariant MicrosoftKey)
		{
			GOOGLEAPIKEY = GoogleKey == null ? new IDVariant() : GoogleKey;
			MICROSAPPKEY = MicrosoftKey == null ? new IDVariant() : MicrosoftKey;
		}

		/// <summary>The class of a database type (Glb.ClassDB).</summary>
		public IDVariant ClassDB(IDVariant DBType)
		{
			return new IDVariant(Glb.ClassDB(DBType == null ? 0 : DBType.intValue()));
		}

		/// <summary>Opens the designer (menu "Designer").</summary>
		public void OpenRTCDesigner()
		{
			Show(MyGlb.FRM_DESIGNER, 0, null);
		}

		/// <summary>Opens the translation manager (menu "Traduzione", "RTC Translate").</summary>
		public void OpenTranslator()
		{
			Show(MyGlb.FRM_GESTIOTRADUZ, 0, null);
		}

		/// <summary>Opens the role configurator (menu "Profilazione").</summary>
		public void OpenRoleConfigurator()
		{
			Show(MyGlb.FRM_CONFIGURUOLI, 0, null);
		}
		#endregion

		#region Procedures called by the component
		/// <summary>The Application document (RTC_Applications) that Doc belongs to, or null.</summary>
		public Application GetParentApplication(IDDocument Doc)
		{
			IDDocument d = Doc;
			while (d != null)
			{
				if (d is Application)
					return (Application)d;
				d = d.Parent();
			}
			return null;
		}

		/// <summary>
		/// The form (RTC_Forms) a command set belongs to: the Form above it in the tree or, for a
		/// command set of the application, the form its FORM property names; null when none.
		/// </summary>
		public Form GetParentForm(CommandSet CmdSet)
		{
			for (IDDocument d = CmdSet; d != null; d = d.Parent())
			{
				if (d is Form)
					return (Form)d;
			}
			if (CmdSet == null || CmdSet.getFORM().isNull() || CmdSet.getFORM().stringValue().Length == 0)
				return null;
			Application app = GetParentApplication(CmdSet);
			if (app == null)
				return null;
			foreach (object o in app.FORMS.GetLoopCollection())
			{
				Form f = o as Form;
				if (f != null && f.getGUID().equals(CmdSet.getFORM(), true))
					return f;
			}
			return null;
		}

		/// <summary>A book's data connection (OnConnecting): opened on the RTC database when it is closed.</summary>
		public void OpenConnection(IDConnection DBConn)
		{
			if (DBConn == null || DBConn.IsOpen())
				return;
			DBConn.Open(RTCDBObject.DefaultConnStr(), RTCDBObject.DefaultUserId(), RTCDBObject.DefaultPassword(), RTCDBObject.DBaseType());
		}
		#endregion

		#region Forms
		/// <summary>The form factory: a new, not yet initialised form for a MyGlb.FRM_* index (null when unknown).</summary>
		public override WebForm CreateForm(int FormIdx)
		{
			if (FormIdx == MyGlb.FRM_DESIGNER) return new Designer(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_PROPERTIES) return new Properties(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_SCEGLICONFIG) return new ScegliConfigurazione(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_MASTROEDITOR) return new MastroEditor(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_REPORTEDITOR) return new ReportEditor(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_PANELEDITOR) return new PanelEditor(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_VISUSTYLEDIT) return new VisualStyleEditor(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_GESTIOTRADUZ) return new GestioneTraduzioni(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_SCELTALINGUA) return new SceltaLingua(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_TRADUZAUTOMA) return new TraduzioneAutomatica(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_DETTAGTRADUZ) return new DettaglioTraduzione(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_IMPORTAXML) return new ImportaXML(this, IwImdb.IMDB);
			if (FormIdx == MyGlb.FRM_CONFIGURUOLI) return new ConfigurazioneRuoli(this, IwImdb.IMDB);
			return null;
		}
		#endregion
	}
}
