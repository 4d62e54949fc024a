/*
 * Runs a small web form where the user switches the parameter table between an "originale" and a
 * "particolare" configuration and, in the second, edits language, group and user. Each instance
 * owns a private IMDB that holds the query table PQRY_PARAMS1 and its rowset, with the entry
 * point's IMDB set as master. Init builds one frame around the nine-field panel PAN_SCEGLICONFIG
 * and binds the panel to that rowset and TBL_PARAMS. Loading calls CambiaConfigurazione in refresh
 * mode to fill the message and set the field flags. UpdateControls refills the rowset from
 * TBL_PARAMS, and panel clicks either toggle the configuration or close the form.
 */
using System;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// The PFL_ constants below are the panel field indices 0 to 8, in the order
	/// PAN_SCEGLICONFIG_Init declares them. PAN_SCEGLICONFIG_InitFields passes some of these
	/// indices as literal numbers in its SetRect calls, so renumbering a constant does not move
	/// those rectangles.
	/// </summary>
	[Serializable]
	public class ScegliConfigurazione : MyWebForm
	{
		/// <summary>Declaration of identifier for "Stampa messaggio" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_MESSAGGIO = 0;
		/// <summary>Declaration of identifier for "Cambia configurazione" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_CAMBIACONFIG = 1;
		/// <summary>Declaration of identifier for "Chiudi" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_CHIUDI = 2;
		/// <summary>Declaration of identifier for "" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_INTESTLINGUA = 3;
		/// <summary>Declaration of identifier for "A.LANGUAPARAME" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_LANGUAGE = 4;
		/// <summary>Declaration of identifier for "" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_INTESTGRUPPO = 5;
		/// <summary>Declaration of identifier for "A.GROUPPARAMET" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_GROUP = 6;
		/// <summary>Declaration of identifier for "" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_INTESTUTENTE = 7;
		/// <summary>Declaration of identifier for "A.USERPARAMETE" used in Scegli Configurazione.panel Scegli Configurazione</summary>
		private const int PFL_SCEGLICONFIG_USER = 8;
		/// <summary>Declaration of identifier for "Parametri Configurazione1" used in Scegli Configurazione.query Parametri Configurazione</summary>
		private const int PPQRY_PARAMS1 = 0;

		/// <summary>
		/// Holds the entry point cast to MyWebEntryPoint and stays null until Init assigns it.
		/// EndModal tests it before logging, while UpdateControls, Chiudi, CambiaConfigurazione and
		/// the error handlers use it without a check.
		/// </summary>
		internal MyWebEntryPoint MainFrm;

		/// <summary>Declaration of panel for Parametri Configurazione which contains 9 elements</summary>
		internal com.obrivia.ids.IDPanel PAN_SCEGLICONFIG;

		/// <summary>This function initializes the internal IMDB object, tables, fields and queries</summary>
		/// <param name="IMDB">IMDB object reference</param>
		public static void ImdbInit(IMDBObj IMDB)
		{
			// Init queries
			Init_PQRY_PARAMS1(IMDB);
			// The query table is defined before its rowset, and both get the same three fields.
			// ImdbInit runs on each new per-instance IMDB before that IMDB is linked to its
			// master.
			Init_PQRY_PARAMS1_RS(IMDB);
			// End Init queries
		}

		/// <summary>This function initializes the internal query "Parametri Configurazione1"</summary>
		/// <param name="IMDB">IMDB object reference</param>
		private static void Init_PQRY_PARAMS1(IMDBObj IMDB)
		{
			// Code for IMDB #PQRY_PARAMS1
			IMDB.set_TblNumField(IMDBDef1.PQRY_PARAMS1, 3);
			// The numeric triplets passed to SetFldParams are 5, 4, 0 for language and 1, 10, 0
			// for group and user. They are repeated in the rowset setup and in the SetFieldPanel
			// calls of PAN_SCEGLICONFIG_InitFields, so a type or size change has to be made in all
			// three places.
			IMDB.set_TblCode(IMDBDef1.PQRY_PARAMS1, "PQRY_PARAMS1");
			// Code for IMDB #PQRY_PARAMS1.PQSL_PARAMS1_LANGUAPARAME
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMS1, IMDBDef1.PQSL_PARAMS1_LANGUAPARAME, "LANGUAPARAME");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMS1, IMDBDef1.PQSL_PARAMS1_LANGUAPARAME, 5, 4, 0);
			// Code for IMDB #PQRY_PARAMS1.PQSL_PARAMS1_GROUPPARAMET
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMS1, IMDBDef1.PQSL_PARAMS1_GROUPPARAMET, "GROUPPARAMET");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMS1, IMDBDef1.PQSL_PARAMS1_GROUPPARAMET, 1, 10, 0);
			// Code for IMDB #PQRY_PARAMS1.PQSL_PARAMS1_USERPARAMETE
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMS1, IMDBDef1.PQSL_PARAMS1_USERPARAMETE, "USERPARAMETE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMS1, IMDBDef1.PQSL_PARAMS1_USERPARAMETE, 1, 10, 0);
			// Adds one row to the query table. The rowset gets no rows here and is filled only by
			// SCEGLICONFIG_PARAMS1.
			IMDB.TblAddNew(IMDBDef1.PQRY_PARAMS1, 0);
		}

		/// <summary>This function initializes the internal RowSet of query PPQRY_PARAMS1</summary>
		/// <param name="IMDB">IMDB object reference</param>
		private static void Init_PQRY_PARAMS1_RS(IMDBObj IMDB)
		{
			// Code for IMDB #PQRY_PARAMS1_RS
			IMDB.set_TblNumField(IMDBDef1.PQRY_PARAMS1_RS, 3);
			// The rowset copies the query table's field list. SCEGLICONFIG_PARAMS1 links rowset
			// fields by the literal positions 0, 1 and 2, so position 0 gets language, 1 gets
			// group and 2 gets user whatever the PQSL_ constants used here are.
			IMDB.set_TblCode(IMDBDef1.PQRY_PARAMS1_RS, "PQRY_PARAMS1_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.PQSL_PARAMS1_LANGUAPARAME, "LANGUAPARAME");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.PQSL_PARAMS1_LANGUAPARAME, 5, 4, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.PQSL_PARAMS1_GROUPPARAMET, "GROUPPARAMET");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.PQSL_PARAMS1_GROUPPARAMET, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.PQSL_PARAMS1_USERPARAMETE, "USERPARAMETE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.PQSL_PARAMS1_USERPARAMETE, 1, 10, 0);
		}

		/// <summary>Creator of class ScegliConfigurazione</summary>
		public ScegliConfigurazione(MyWebEntryPoint w, IMDBObj imdb) {
			// Builds the per-instance IMDB through SetMainFrm, so an instance made this way has
			// IMDB in place before Init.
			SetMainFrm(w, imdb);
		}

		/// <summary>This function initializes the form as a main form passing the JSP Entry Point object and the IMDB</summary>
		public override void SetMainFrm(WebEntryPoint w, IMDBObj i) {
			// Each form gets its own IMDB. Its size is copied from the entry point's IMDB before
			// ImdbInit allocates tables, and SetMaster is called after the local tables exist and
			// before the base class receives the form.
			IMDB = new IMDBObj();
			// 10k: under J2EE (not tested for .NET) this can cause "Not enough storage available to process this command" we must keep track of largest allocated DBSize and give it to new IMDBObj
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}

		/// <summary>This function initializes the form as a sub form of an already existing main form</summary>
		public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i) {
			// Follows the same sequence as SetMainFrm but ends in the base sub-form setup. The two
			// should stay in step, because either one alone prepares IMDB for Init.
			IMDB = new IMDBObj();
			// 10k: under J2EE (not tested for .NET) this can cause "Not enough storage available to process this command" we must keep track of largest allocated DBSize and give it to new IMDBObj
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}

		/// <summary>
		/// Creates neither IMDB nor MainFrm. Init and PAN_SCEGLICONFIG_InitQueries read IMDB, so an
		/// instance made here relies on SetMainFrm or SetSubMainFrm being called first.
		/// </summary>
		public ScegliConfigurazione()
		{
		}

		/// <summary>
		/// Builds the form in a fixed order: frame and panel, panel fields and query binding,
		/// per-frame wiring, roles and timers, then the load logic and a first UpdateControls.
		/// flMulti registers the form with the entry point, and flSubForm skips the screen resize.
		/// </summary>
		public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			int i;
			bool bOldStatus;

			// MainFrm is assigned before base.Init and before every later step, because those
			// steps reach the entry point through it.
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);
			// FormIdx is set right after base.Init and before AddMultipleForm, HasCaptionToolbar,
			// ApplyRoles and ActivateTimers, which all take it as their key.
			FormIdx = MyGlb.FRM_SCEGLICONFIG;

			if (flMulti)
			{
				MainFrm.AddMultipleForm(this, flSubForm);
			} // if flMulti

			// The caller's InitializingQueries value is saved, and the flag is raised while the
			// panel and its queries are built. It is lowered once those are done and restored to
			// the saved value at the very end of Init.
			bOldStatus = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;
			ResModeW = 3;
			ResModeH = 3;
			RTCGuid = "8582CCD2-CBE4-4158-A490-CB91D6090059";
			iVisualFlags = -8192;
			// The 368 by 368 design size matches the frame's width, height and fixed height set
			// below, and the frame size feeds OrgWidth and OrgHeight.
			DesignWidth = 368;
			DesignHeight = 368;
			Caption = new IDVariant("Scegli Configurazione");
			// Inizializza AFrame e riempie attributi comuni
            Frames = new AFrame[2];
			Frames[1] = new com.obrivia.ids.AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 368;
			Frames[1].Height = 368;
			Frames[1].FrHidden = true;
			Frames[1].Caption = "Scegli Configurazione";
			Frames[1].Parent = this;
			Frames[1].FixedHeight = 368;
			// The panel is created for frame index 1 and becomes that frame's content, which is
			// how the loops below reach it.
			PAN_SCEGLICONFIG = new com.obrivia.ids.IDPanel(w, this, 1, "PAN_SCEGLICONFIG");
			Frames[1].Content = PAN_SCEGLICONFIG;
			((WebFrame)PAN_SCEGLICONFIG).Lockable = false;
			((WebFrame)PAN_SCEGLICONFIG).iLocked = false;
			PAN_SCEGLICONFIG.set_VisualFlag(8192, true);
			PAN_SCEGLICONFIG.VS = MainFrm.VisualStyleList;
			PAN_SCEGLICONFIG.SetRect(-2, 0, 0, 0, 0, 360, 344, 0, 0);
			PAN_SCEGLICONFIG.SetRTCGuid(-1, 0, "A79223BC-626B-40BC-9BEC-F01DB0D38FCB");
			PAN_SCEGLICONFIG.SetRect(-1, 0, 0, 0, 0, 0, 156, 3, 3);
			PAN_SCEGLICONFIG.set_VisualStyle(-1, 0, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(-1, 0, 0, 32);
			PAN_SCEGLICONFIG.SetFlags(-1, 0, (MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 16777216 | 33554432 | 2 | 1), -1);
			PAN_SCEGLICONFIG.InitStatus = 1;
			// These three calls run in order. Init sizes the panel to nine fields and sets their
			// headers. InitFields positions the fields and binds fields 4, 6 and 8 to columns.
			// InitQueries then maps those same three fields to TBL_PARAMS columns, so the fields
			// must already exist.
			PAN_SCEGLICONFIG_Init();
			PAN_SCEGLICONFIG_InitFields();
			PAN_SCEGLICONFIG_InitQueries();
			HelpFile = "";
			// From here until the saved value is written back, the flag is false whatever the
			// caller had.
			MainFrm.InitializingQueries = false;
			// Paging mode
			if (MainFrm.IsSmartPhone())
			{
				// On a smartphone the form is undocked, and the resize modes get the same value 3
				// already set above.
				DockType = 0;
				Docked = false;
				ResModeW = 3;
				ResModeH = 3;
			} // if pagingMode

			// Inizializza campi comuni dentro AFrame
			for(i = 1; i < Frames.Length; i++)
			{
				if (Frames[i].Content is IDPanel)
				{
					Frames[i].Content.MainFrm = w;
					Frames[i].Content.Parent = this;
					((IDPanel)Frames[i].Content).CalcLayout();
					((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
				} // if Frame Content is IDPanel

				if (Frames[i].Content is OBook)
				{
					Frames[i].Content.MainFrm = w;
				} // if Frame Content is OBook

				// Collapsable is copied from the parameters to any non-null content, including the
				// panel.
				if (Frames[i].Content != null)
				{
					Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
				} // if Frame Content

				// The caption toolbar is looked up from the command object only while
				// HasCaptionToolbar is still -1, so a value set earlier is kept.
				if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
				{
					Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
				} // if Frame Content
			} // for i

			// Updatefields dei campi
			for(i = 1; i < Frames.Length; i++)
			{
				if (Frames[i].Content is IDPanel)
				{
					for(var nf = 0; nf < ((IDPanel)Frames[i].Content).UFields(); nf++)
					{
						((IDPanel)Frames[i].Content).bFields(nf).UpdateSubFrame();
					} // for
				} // if Frame Content is IDPanel
			} // for i

			// The only frame built here holds a panel, not an OTabView, so this loop selects
			// nothing.
			for(i = 1; i < Frames.Length; i++)
			{
				if (Frames[i].Content is OTabView)
				{
					((OTabView)Frames[i].Content).SelectTab(1, true);
				} // if Frame Content is OTabView
			} // for i

			// The original size is the frame size plus padding: 368 plus the horizontal padding
			// for the width, and 368 plus the vertical padding for the height.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);

			FocusPriority = 0;
			ActiveElement = "";
			// Roles and timers are applied to FormIdx after the panel has been built and wired.
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);

			// Corpo della generica FormLoad
			IntFormLoad();
			// By this point the load logic has set the message, the button label, the field flags
			// and FormHeightSize. A top-level form is then resized to the screen, unless it is a
			// true popup opened with a nonzero OpenAs.
			if (!flSubForm)
			{
				// Modal form (flSubForm sarebbe quello per integrarla in un'altra form)
				if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)
				{
					// Resize receives the entry point's screen width and height.
					Resize(w.ScreenW(), w.ScreenH());
				} // if not true popup
			} // if not subform

			// JustLoaded makes the following UpdateControls rebuild the rowset from TBL_PARAMS
			// even when the table has not been flagged as modified.
			JustLoaded = true;
			UpdateControls();

			MainFrm.InitializingQueries = bOldStatus;
		}

		/// <summary>
		/// No commands are handled here. The form acts only through panel cell activation.
		/// </summary>
		public override void CmdClickCB(int CmdIdx)
		{
		}

		/// <summary>
		/// The form defines no timer behaviour of its own.
		/// </summary>
		public override void TimerTickCB(int TimerIdx)
		{
		}

		/// <summary>
		/// The rowset is rebuilt only when TBL_PARAMS reports a modification or on the first pass
		/// after loading.
		/// </summary>
		public override void UpdateControls()
		{
			try
			{
				if (IMDB.TblModified(IMDBDef1.TBL_PARAMS, 1) || JustLoaded)
				{
					SCEGLICONFIG_PARAMS1();
				}

				// The panel is redrawn on every call, not only after the rowset was rebuilt.
				PAN_SCEGLICONFIG.UpdatePanel(MainFrm);
			}
			catch(Exception e)
			{
				// An exception from the rebuild or the redraw is only logged. Execution continues,
				// so JustLoaded is still cleared and the caption and base update still run.
				MainFrm.DTTObj.AddException("", "ScegliConfigurazione.UpdateControls", "Exception during UpdateControls", e);
			}
			// Vado avanti con UpdateControls
			JustLoaded = false;
			DOSetCaption();
			base.UpdateControls();
		}

		/// <summary>Called by subforms that want to return control to the caller</summary>
		/// <param name="CallerIdx">Identifier of the form that called the subform</param>
		/// <param name="flRis">Result of EndModal</param>
		public override void EndModal(int CallerIdx, bool flRis)
		{
			//-- IDVariant for parameters that have to be set by reference
			IDVariant Cancel = new IDVariant();
			// IntEndModal is empty, so Cancel keeps the value it was given when created and the
			// early-return branch depends only on that.
			IntEndModal(new IDVariant((long)CallerIdx), new IDVariant(flRis), Cancel);

			if (Cancel.isTrue())
			{
				if (MainFrm!=null) MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form "+Caption+" canceled further processing after EndModal event");
				return;
			}
		}

		/// <summary>
		/// The form holds no report book, so a search by code always yields null.
		/// </summary>
		public override idre.CIDREObj SearchBook(String Code)
		{
			return null;
		}

		public static bool IsMyInstance(Object obj)
		{
			return (obj is ScegliConfigurazione);
		}

		public static String GetClassName(bool FullName)
		{
			// Returns the short type name, or the namespace-qualified name when FullName is true.
			if (!FullName)
				return typeof(ScegliConfigurazione).Name;
			else
				return typeof(ScegliConfigurazione).FullName;
		}

		//-------------------------------------------------
		// Eventi del Designer gestiti come metodi privati
		//-------------------------------------------------

		/// <summary>Comando:Chiudi A</summary>
		/// <returns>0: OK</returns>
		private int Chiudi()
		{
			try
			{
				// Unloads this form by its FormIdx, passing false as the second argument. Its 0 or
				// -1 result is ignored by PAN_SCEGLICONFIG_CellActivated, its only caller here.
				MainFrm.UnloadForm(FormIdx, new IDVariant(0L).booleanValue());
				return 0;
			}
			catch(Exception e)
			{
				// Errors go to ErrObj with the class and method names and become -1.
				MainFrm.ErrObj.ProcError("ScegliConfigurazione", "Chiudi", e);
				return -1;
			}
		}

		/// <summary>Comando:Cambia configurazione</summary>
		/// <param name="OnlyRefresh">Pars:&lt;font color=#8080ff&gt;true&lt;/font&gt;</param>
		/// <returns>0: OK</returns>
		private int CambiaConfigurazione( IDVariant OnlyRefresh)
		{
			// With OnlyRefresh true the message header is rebuilt from the current parameters;
			// with false, ORIGINPARAME is inverted. Both paths then relabel the switch button, set
			// or clear flag 2 on the six language, group and user fields, and set FormHeightSize.
			try
			{
				if ( OnlyRefresh.booleanValue() )
				{
					// Stampa messaggio con formattazione
					IDVariant f3 = new IDVariant(0, 5);
					// ORIGINPARAME equal to -1 is described as "originale". Any other value is
					// described by its language, group and user.
					if ( IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1L), true) )
					{
						f3 = new IDVariant("<B>originale</B>");
					}
					else
					{
						// Each part falls back to "qualsiasi": language when it is ".", group and
						// user when they are 0. For example, language "EN", group 0 and user 7
						// give "per lingua <B>EN</B>, gruppo <B>qualsiasi</B>, utente <B>7</B>".
						f3 = IDL.FormatMessage(new IDVariant("per lingua <B>|1</B>, gruppo <B>|2</B>, utente <B>|3</B>"), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0).equals(new IDVariant("."), true) ?  new IDVariant("qualsiasi") : IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0).equals(new IDVariant(0L), true) ?  new IDVariant("qualsiasi") : IDL.ToString(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0)), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0).equals(new IDVariant(0L), true) ?  new IDVariant("qualsiasi") : IDL.ToString(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0)));
					}
					// The text replaces the |1 marker in field 0's current header, first set by
					// PAN_SCEGLICONFIG_Init. The & 0xffff keeps the low 16 bits of the field
					// index, which leaves 0 unchanged.
					PAN_SCEGLICONFIG.set_Header(2, PFL_SCEGLICONFIG_MESSAGGIO & 0xffff, IDL.FormatMessage(new IDVariant(PAN_SCEGLICONFIG.Header(2, PFL_SCEGLICONFIG_MESSAGGIO & 0xffff)), f3).stringValue());
				}
				else
				{
					// Inverte configurazione originale in PARAMS
					IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0, new IDVariant(!IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).booleanValue()));
				}

				// Configurazione verso cui si puo' passare
				IDVariant tbl = null; //--:Valorizzazione iniziale di tipo IDVariant
				// The button names the configuration the user can switch to: "particolare" while
				// ORIGINPARAME is -1, "originale" for any other value.
				if ( IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1L), true) )
				{
					tbl = new IDVariant("particolare");
				}
				else
				{
					tbl = new IDVariant("originale");
				}

				PAN_SCEGLICONFIG.set_Header(2, PFL_SCEGLICONFIG_CAMBIACONFIG & 0xffff, IDL.FormatMessage(new IDVariant("Configurazione |1"), tbl).stringValue());

				//-- Enable gestione lingua,gruppo,utente
				PAN_SCEGLICONFIG.SetFlags(2, PFL_SCEGLICONFIG_LANGUAGE & 0xffff, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  2 : 0, 2);
				// Each of these calls writes flag 2 under mask 2, setting it when ORIGINPARAME is
				// 0 and clearing it otherwise. A value that is neither -1 nor 0 therefore labels
				// the button "originale" and clears the flag.
				PAN_SCEGLICONFIG.SetFlags(2, PFL_SCEGLICONFIG_GROUP & 0xffff, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  2 : 0, 2);
				PAN_SCEGLICONFIG.SetFlags(2, PFL_SCEGLICONFIG_USER & 0xffff, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  2 : 0, 2);
				PAN_SCEGLICONFIG.SetFlags(2, PFL_SCEGLICONFIG_INTESTLINGUA & 0xffff, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  2 : 0, 2);
				PAN_SCEGLICONFIG.SetFlags(2, PFL_SCEGLICONFIG_INTESTGRUPPO & 0xffff, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  2 : 0, 2);
				PAN_SCEGLICONFIG.SetFlags(2, PFL_SCEGLICONFIG_INTESTUTENTE & 0xffff, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  2 : 0, 2);

				//-- Estensione dell'altezza della form
				FormHeightSize = ((IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(0L), true) ?  new IDVariant(376L) : new IDVariant(134L))).intValue();

				// By now FormHeightSize is 376 when ORIGINPARAME is 0 and 134 otherwise, so the
				// form is taller exactly when the language, group and user fields carry flag 2.
				return 0;
			}
			catch(Exception e)
			{
				// A failure is reported through ErrObj and returns -1. The headers and flags may
				// then be only partly updated.
				MainFrm.ErrObj.ProcError("ScegliConfigurazione", "CambiaConfigurazione", e);
				return -1;
			}
		}

		//------------------------
		// Eventi della form
		//------------------------

		/// <summary>Corpo della generica FormLoad</summary>
		private void IntFormLoad()
		{
			try
			{
				// Runs the refresh path with -1 as OnlyRefresh, so loading fills the message from
				// the current parameters without inverting ORIGINPARAME.
				CambiaConfigurazione(new IDVariant(-1L));
			}
			catch(Exception e)
			{
				MainFrm.ErrObj.ProcError("ScegliConfigurazione", "Load", e);
			}
		}

		/// <summary>This function initializes the internal rowset of query PPQRY_PARAMS1</summary>
		private void SCEGLICONFIG_PARAMS1()
		{
			// Truncate rowset
			IMDB.TblTruncate(IMDBDef1.PQRY_PARAMS1_RS);
			// Walks the source table from its first row. For each TBL_PARAMS row it adds one
			// rowset row and links that row and its three fields back to the source, so 3 source
			// rows give 3 linked rowset rows.
			IMDB.TblMoveFirst(IMDBDef1.TBL_PARAMS, 0);
			// If TBL_PARAMS is empty, Eof holds at once and the rowset stays empty after the
			// truncation.
			while (!IMDB.Eof(IMDBDef1.TBL_PARAMS, 0))
			{
				IMDB.TblAddNew(IMDBDef1.PQRY_PARAMS1_RS, 0);
				IMDB.TblLinkRow(IMDBDef1.PQRY_PARAMS1_RS, 0, IMDBDef1.TBL_PARAMS, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMS1_RS, 0, 0, IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMS1_RS, 1, 0, IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMS1_RS, 2, 0, IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0);
				IMDB.TblMoveNext(IMDBDef1.TBL_PARAMS, 0);
				// At the end the source cursor is moved back to the first row before the loop is
				// left, so it is not left past the last row.
				if (IMDB.Eof(IMDBDef1.TBL_PARAMS, 0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_PARAMS, 0);
					break;
				}
			}
			// The rowset cursor is likewise left on its first row for the panel.
			IMDB.TblMoveFirst(IMDBDef1.PQRY_PARAMS1_RS, 0);
		}

		public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
		{
		}

		/// <summary>Corpo della generica FormActivate</summary>
		public override void Form_Activate()
		{
		}

		/// <summary>Corpo della generica FormDeactivate</summary>
		public override void Form_Deactivate(IDVariant Cancel)
		{
		}

		/// <summary>Corpo della generica EndModal</summary>
		private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
		{
		}


		public override void OnChangeDocument(com.obrivia.doc.IDDocument OldDocument)
		{
		}

		public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
		{
		}


		/// <summary>
		/// Field 1 (the switch button) inverts the configuration, and field 2 (Chiudi) closes the
		/// form. In both cases the active panel and field are recorded first and Cancel is set to
		/// TRUE afterwards. Other fields are ignored.
		/// </summary>
		private void PAN_SCEGLICONFIG_CellActivated(IDVariant ColIndex, IDVariant Cancel)
		{
			if (ColIndex.intValue() == 1)
			{
				IdxPanelActived = ((WebFrame)PAN_SCEGLICONFIG).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				// The toggle path leaves field 0's message as it was and updates only the button
				// label, the flags and the height.
				CambiaConfigurazione(new IDVariant(0L));
				Cancel.set(IDVariant.TRUE);
			}
			if (ColIndex.intValue() == 2)
			{
				IdxPanelActived = ((WebFrame)PAN_SCEGLICONFIG).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				Chiudi();
				Cancel.set(IDVariant.TRUE);
			}
		}

		private void PAN_SCEGLICONFIG_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
		}

		private void PAN_SCEGLICONFIG_ValidateRow(IDVariant Cancel)
		{
		}

		//--OPERATION PANEL INITIALIZATION FOR PANEL PAN_SCEGLICONFIG

		private void PAN_SCEGLICONFIG_Init()
		{
			// Sizes 0 and 1 are zero and size 2 is nine, matching the nine PFL_ constants. The
			// headers of fields 0 and 1 set here are replaced by CambiaConfigurazione during load.
			PAN_SCEGLICONFIG.SetSize(0, 0);
			PAN_SCEGLICONFIG.SetSize(1, 0);
			PAN_SCEGLICONFIG.SetSize(2, 9);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 0, "B1819030-86EC-4D4E-8667-2BEAF1111998");
			// The |1 marker is where CambiaConfigurazione inserts the configuration description.
			PAN_SCEGLICONFIG.set_Header(2, 0, "Il Designer sta mostrando gli oggetti nella configurazione |1. Scegli la  configurazione in cui vuoi visualizzare e modificare gli oggetti.");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 0, 24);
			PAN_SCEGLICONFIG.SetFlags(2, 0, 262147, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 1, "E0C6A5BE-C2A0-4876-993C-F15168773C55");
			PAN_SCEGLICONFIG.set_Header(2, 1, "Configurazione Originale");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 1, 15);
			PAN_SCEGLICONFIG.SetImage(2, 1, 0, "btn160_sm.gif", true);
			PAN_SCEGLICONFIG.SetFlags(2, 1, 266243, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 2, "9E451C75-0AC4-4EB2-A923-35C7E6AE59CA");
			PAN_SCEGLICONFIG.set_Header(2, 2, "Chiudi");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 2, 15);
			PAN_SCEGLICONFIG.SetImage(2, 2, 0, "btn96_sm.gif", true);
			PAN_SCEGLICONFIG.SetFlags(2, 2, 266243, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 3, "6DA6D860-AB65-4A59-BCA1-DE6C164C5CD5");
			// These hints give "." for language and "0" for group or user as the "any" values, the
			// same values CambiaConfigurazione shows as "qualsiasi".
			PAN_SCEGLICONFIG.set_Header(2, 3, "Inserisci la lingua per cui vuoi configurare oppure un punto \".\" per una configurazione indipendente dalla lingua:");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 3, 7);
			PAN_SCEGLICONFIG.SetFlags(2, 3, 262147, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 4, "039C7C16-7171-42E8-B7D8-985B5AA36F22");
			PAN_SCEGLICONFIG.set_Header(2, 4, "Lingua");
			PAN_SCEGLICONFIG.set_ToolTip(2, 4, "");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 4, 14);
			PAN_SCEGLICONFIG.SetFlags(2, 4, 409603, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 5, "0134C896-2BBE-44D9-AA24-D5D39AF02EFB");
			PAN_SCEGLICONFIG.set_Header(2, 5, "Inserisci il gruppo per cui vuoi configurare oppure zero \"0\" per una configurazione indipendente dal gruppo:");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 5, 7);
			PAN_SCEGLICONFIG.SetFlags(2, 5, 262147, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 6, "19CC4178-A1B4-4748-A477-702A4ECF2980");
			PAN_SCEGLICONFIG.set_Header(2, 6, "Gruppo");
			PAN_SCEGLICONFIG.set_ToolTip(2, 6, "");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 6, 14);
			PAN_SCEGLICONFIG.SetFlags(2, 6, 409603, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 7, "6318ACF0-473B-431A-8D76-D06071FA17E8");
			PAN_SCEGLICONFIG.set_Header(2, 7, "Inserisci l'utente per cui vuoi configurare oppure zero \"0\" per una configurazione indipendente dall'utente:");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 7, 7);
			PAN_SCEGLICONFIG.SetFlags(2, 7, 262147, -1);
			PAN_SCEGLICONFIG.SetRTCGuid(2, 8, "7EEDC8D8-C12C-4602-AFB6-12F5F27754C3");
			PAN_SCEGLICONFIG.set_Header(2, 8, "Utente");
			PAN_SCEGLICONFIG.set_ToolTip(2, 8, "");
			PAN_SCEGLICONFIG.set_VisualStyle(2, 8, 14);
			PAN_SCEGLICONFIG.SetFlags(2, 8, 409603, -1);
		}

		/// <summary>
		/// Each field gets two sets of rectangle, header size and row count, chosen by the third
		/// argument 0 or 1. Only fields 4, 6 and 8 are bound to a column through SetFieldPanel; the
		/// others pass -1 and an empty source.
		/// </summary>
		private void PAN_SCEGLICONFIG_InitFields()
		{
			// Order 0 field 0
			PAN_SCEGLICONFIG.SetRect(2, PFL_SCEGLICONFIG_MESSAGGIO, 0, 12, 12, 276, 84, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_MESSAGGIO, 0, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_MESSAGGIO, 0, 4);
			PAN_SCEGLICONFIG.SetRect(2, PFL_SCEGLICONFIG_MESSAGGIO, 1, 4, 0, 352, 84, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_MESSAGGIO, 1, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_MESSAGGIO, 1, 4);
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_MESSAGGIO, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_MESSAGGIO, -1, "", "MESSAGGIO", 0, 0, 0, -13997);
			// Order 0 field 1
			PAN_SCEGLICONFIG.SetRect(2, 1, 0, 28, 104, 100, 28, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_CAMBIACONFIG, 0, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_CAMBIACONFIG, 0, 2);
			PAN_SCEGLICONFIG.SetRect(2, 1, 1, 8, 88, 160, 20, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_CAMBIACONFIG, 1, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_CAMBIACONFIG, 1, 1);
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_CAMBIACONFIG, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_CAMBIACONFIG, -1, "", "CAMBIACONFIG", 0, 0, 0, -13997);
			// Order 0 field 2
			PAN_SCEGLICONFIG.SetRect(2, 2, 0, 44, 140, 116, 28, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_CHIUDI, 0, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_CHIUDI, 0, 2);
			PAN_SCEGLICONFIG.SetRect(2, 2, 1, 252, 88, 96, 20, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_CHIUDI, 1, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_CHIUDI, 1, 1);
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_CHIUDI, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_CHIUDI, -1, "", "CHIUDI", 0, 0, 0, -13997);
			// Order 0 field 3
			PAN_SCEGLICONFIG.SetRect(2, 3, 0, 112, 124, 100, 24, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_INTESTLINGUA, 0, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_INTESTLINGUA, 0, 1);
			PAN_SCEGLICONFIG.SetRect(2, 3, 1, 4, 120, 352, 40, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_INTESTLINGUA, 1, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_INTESTLINGUA, 1, 2);
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_INTESTLINGUA, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_INTESTLINGUA, -1, "", "INTESTLINGUA", 0, 0, 0, -13997);
			// Order 1 field 0
			PAN_SCEGLICONFIG.SetRect(2, 4, 0, 4, 164, 488, 20, 1, 2);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_LANGUAGE, 0, 88);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_LANGUAGE, 0, 1);
			PAN_SCEGLICONFIG.SetAbbrHeader(2, PFL_SCEGLICONFIG_LANGUAGE, 0, "Lingua");
			PAN_SCEGLICONFIG.SetRect(2, 4, 1, 4, 164, 100, 24, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_LANGUAGE, 1, 56);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_LANGUAGE, 1, 1);
			PAN_SCEGLICONFIG.SetAbbrHeader(2, PFL_SCEGLICONFIG_LANGUAGE, 1, "Lingua");
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_LANGUAGE, -1, -1);
			// Binds the language field to A.LANGUAPARAME with the same 5, 4, 0 triplet ImdbInit
			// uses for that column.
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_LANGUAGE, 0, "A.LANGUAPARAME", "LANGUAPARAME", 5, 4, 0, -13997);
			// Order 2 field 0
			PAN_SCEGLICONFIG.SetRect(2, 5, 0, 120, 132, 100, 24, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_INTESTGRUPPO, 0, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_INTESTGRUPPO, 0, 1);
			PAN_SCEGLICONFIG.SetRect(2, 5, 1, 4, 200, 352, 40, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_INTESTGRUPPO, 1, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_INTESTGRUPPO, 1, 2);
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_INTESTGRUPPO, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_INTESTGRUPPO, -1, "", "INTESTGRUPPO", 0, 0, 0, -13997);
			// Order 3 field 0
			PAN_SCEGLICONFIG.SetRect(2, 6, 0, 4, 188, 312, 20, 1, 2);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_GROUP, 0, 88);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_GROUP, 0, 1);
			PAN_SCEGLICONFIG.SetAbbrHeader(2, PFL_SCEGLICONFIG_GROUP, 0, "Gruppo");
			PAN_SCEGLICONFIG.SetRect(2, 6, 1, 4, 244, 100, 24, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_GROUP, 1, 56);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_GROUP, 1, 1);
			PAN_SCEGLICONFIG.SetAbbrHeader(2, PFL_SCEGLICONFIG_GROUP, 1, "Gruppo");
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_GROUP, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_GROUP, 0, "A.GROUPPARAMET", "GROUPPARAMET", 1, 10, 0, -13997);
			// The group and user fields get alignment 2, while the language field keeps its
			// default.
			PAN_SCEGLICONFIG.set_Alignment(PFL_SCEGLICONFIG_GROUP, 2);
			// Order 4 field 0
			PAN_SCEGLICONFIG.SetRect(2, 7, 0, 128, 140, 100, 24, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_INTESTUTENTE, 0, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_INTESTUTENTE, 0, 1);
			PAN_SCEGLICONFIG.SetRect(2, 7, 1, 6, 280, 352, 40, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_INTESTUTENTE, 1, 0);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_INTESTUTENTE, 1, 2);
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_INTESTUTENTE, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_INTESTUTENTE, -1, "", "INTESTUTENTE", 0, 0, 0, -13997);
			// Order 5 field 0
			PAN_SCEGLICONFIG.SetRect(2, 8, 0, 4, 212, 312, 20, 1, 2);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_USER, 0, 88);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_USER, 0, 1);
			PAN_SCEGLICONFIG.SetAbbrHeader(2, PFL_SCEGLICONFIG_USER, 0, "Utente");
			PAN_SCEGLICONFIG.SetRect(2, 8, 1, 6, 324, 100, 24, 1, 1);
			PAN_SCEGLICONFIG.SetHeaderSize(2, PFL_SCEGLICONFIG_USER, 1, 56);
			PAN_SCEGLICONFIG.SetNumRow(2, PFL_SCEGLICONFIG_USER, 1, 1);
			PAN_SCEGLICONFIG.SetAbbrHeader(2, PFL_SCEGLICONFIG_USER, 1, "Utente");
			PAN_SCEGLICONFIG.SetFieldPage(PFL_SCEGLICONFIG_USER, -1, -1);
			PAN_SCEGLICONFIG.SetFieldPanel(PFL_SCEGLICONFIG_USER, 0, "A.USERPARAMETE", "USERPARAMETE", 1, 10, 0, -13997);
			PAN_SCEGLICONFIG.set_Alignment(PFL_SCEGLICONFIG_USER, 2);
		}

		private void PAN_SCEGLICONFIG_InitQueries()
		{
			// One query is attached. The panel is tied to the PQRY_PARAMS1 rowset with TBL_PARAMS
			// as its table, and fields 4, 6 and 8 are mapped to its language, group and user
			// columns.
			PAN_SCEGLICONFIG.SetSize(3, 1);
			PAN_SCEGLICONFIG.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_PARAMS1", true);
			PAN_SCEGLICONFIG.set_SetString(-1, "Nome Oggetto");
			PAN_SCEGLICONFIG.SetQueryIMDB(PPQRY_PARAMS1, IMDBDef1.PQRY_PARAMS1_RS, IMDBDef1.TBL_PARAMS);
			// JustLoaded is raised here as well as at the end of Init.
			JustLoaded = true;
			PAN_SCEGLICONFIG.SetFieldPrimaryIndex(PFL_SCEGLICONFIG_LANGUAGE, IMDBDef1.FLD_PARAMS_LANGUAPARAME);
			PAN_SCEGLICONFIG.SetFieldPrimaryIndex(PFL_SCEGLICONFIG_GROUP, IMDBDef1.FLD_PARAMS_GROUPPARAMET);
			PAN_SCEGLICONFIG.SetFieldPrimaryIndex(PFL_SCEGLICONFIG_USER, IMDBDef1.FLD_PARAMS_USERPARAMETE);
			PAN_SCEGLICONFIG.SetMasterTable(PPQRY_PARAMS1, "PARAMS");
			// When the panel status is 2, PanelCommand 2 and 4 run with iUseListQBE forced to 0,
			// and the previous iUseListQBE is restored afterwards.
			if (PAN_SCEGLICONFIG.Status() == 2)
			{
				int oldFlags = PAN_SCEGLICONFIG.iUseListQBE;
				PAN_SCEGLICONFIG.iUseListQBE = 0;
				PAN_SCEGLICONFIG.PanelCommand(2);
				PAN_SCEGLICONFIG.PanelCommand(4);
				PAN_SCEGLICONFIG.iUseListQBE = oldFlags;
			}
		}

		public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
			// Events from any panel other than PAN_SCEGLICONFIG are dropped. The private handler
			// it forwards to is empty.
			if (SrcObj == PAN_SCEGLICONFIG)
				PAN_SCEGLICONFIG_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
		}

		public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
		{
			// Row validation is forwarded the same way and likewise reaches an empty handler.
			if (SrcObj == PAN_SCEGLICONFIG)
				PAN_SCEGLICONFIG_ValidateRow(Cancel);
		}

		/// <summary>
		/// No per-row dynamic properties are computed, so the flags set by CambiaConfigurazione
		/// stay as they are.
		/// </summary>
		public override void DynamicProperties(IDPanel SrcObj)
		{
		}

		public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
		{
			// This is the one dispatcher with work behind it: cell activation drives the switch
			// and close buttons.
			if (SrcObj == PAN_SCEGLICONFIG)
				PAN_SCEGLICONFIG_CellActivated(ColIndex, Cancel);
		}

		public override void OnChangePage(com.obrivia.ids.IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
		{
		}

		public override void OnChangeLayout(com.obrivia.ids.IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
		{
		}

		/// <summary>
		/// Row changes and row selection on the panel are not handled.
		/// </summary>
		public override void OnChangeRow(IDPanel SrcObj)
		{
		}

		public override void OnSelectingRow(IDPanel SrcObj)
		{
		}

		public override void OnSorting(com.obrivia.ids.IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
		{
		}

		public override void OnChangeSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
		{
		}

		public override void OnChangeLocking(com.obrivia.ids.IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
		{
		}

		public override void OnChangeStatus(com.obrivia.ids.IDPanel SrcObj, IDVariant OldStatus)
		{
		}

		/// <summary>Fires when user command action event (Standard) is generated on IDPanel.</summary>
		/// <param name="SrcObj">IDPanel source object</param>
		/// <param name="Command">Identifier of the command</param>
		/// <param name="Cancel">If <i>TRUE</i> it cancels event firing and standard action; standard action is not executed, neither before and after code</param>
		/// <param name="UserOp">If <i>TRUE</i> the event was fired by the final user, <i>FALSE</i> otherwise</param>
		public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}

		/// <summary>
		/// The before and after events for find, insert, update, delete, blob and commit are all
		/// empty, so the panel commands issued in PAN_SCEGLICONFIG_InitQueries run with no form
		/// code attached.
		/// </summary>
		public override void BeforeFind(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
		{
		}

		public override void BeforeInsert(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
		{
		}

		public override void BeforeUpdate(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
		{
		}

		public override void BeforeBlobUpdate(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
		{
		}

		public override void BeforeDelete(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
		{
		}

		public override void AfterInsert(com.obrivia.ids.IDPanel SrcObj)
		{
		}

		public override void AfterUpdate(com.obrivia.ids.IDPanel SrcObj)
		{
		}

		public override void AfterBlobUpdate(com.obrivia.ids.IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
		{
		}

		public override void AfterDelete(com.obrivia.ids.IDPanel SrcObj)
		{
		}

		public override void AfterFind(com.obrivia.ids.IDPanel SrcObj, IDVariant CmdFind)
		{
		}

		public override void BeforeCommit(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
		{
		}

		public override void AfterCommit(com.obrivia.ids.IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
		{
		}

		/// <summary>
		/// Database errors and blob downloads from the panel are not intercepted here.
		/// </summary>
		public override void OnDBError(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
		{
		}

		public override void OnDownloadBlob(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
		{
		}

		/// <summary>Fires when user print an IDPanel</summary>
		public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
		{
		}

		/// <summary>
		/// The form has no tab view, tree, book or graph, so the handlers for those controls have
		/// no body.
		/// </summary>
		public override void TabClick(com.obrivia.ids.OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
		{
		}

		public override void NodeClick(ATree SrcObj, ATreeNode Node)
		{
		}

		public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
		{
		}

		public override void OnTreeExpandNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}

		public override void OnTreeActivateNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}

		public override void OnTreeChangeSelNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}

		public override void OnTreeDropDoc(com.obrivia.ids.ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
		{
		}

		public override void OnTreeExpandDoc(com.obrivia.ids.ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}

		public override void OnTreeActivateDoc(com.obrivia.ids.ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}

		public override void OnTreeChangeSelDoc(com.obrivia.ids.ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}

		public override void OnFormattingSection(com.obrivia.ids.OBook SrcObj, int SectionID)
		{
		}

		public override void OnAfterFormattingSection(com.obrivia.ids.OBook SrcObj, int SectionID)
		{
		}

		public override void OnFormattingPage(com.obrivia.ids.OBook SrcObj, int PageID)
		{
		}

		public override void OnChangingSpan(com.obrivia.ids.OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
		{
		}

		public override void OnBoxDrop(com.obrivia.ids.OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
		{
		}

		public override void OnBoxTransform(com.obrivia.ids.OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
		{
		}

		public override void OnConnecting(com.obrivia.ids.OBook SrcObj, IDConnection DBConn)
		{
		}

		public override void Activated(com.obrivia.ids.OBook SrcObj, int ObjID, String BoxName)
		{
		}

		/// <summary>Triggers when one of the tables referenced in the report has changed. Normally it is used to update the current data queried in tables</summary>
		/// <param name="ReportIdx">Refreshing source. If it is 0, the call is originated by the request of master form queries</param>
		public override void OnIMDBUpdate(com.obrivia.ids.OBook SrcObj, int ReportIdx)
		{
		}

		public override void OnPreview(com.obrivia.ids.OBook SrcObj)
		{
		}


		/// <summary>
		/// Command-set events, including popups, drag and drop and expansion, are not used by this
		/// form.
		/// </summary>
		public override void OnOpenPopup(com.obrivia.ids.ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
		{
		}

		public override void OnCmdSetCommand(com.obrivia.ids.ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
		{
		}

		public override void OnCmdSetGeneralDrag(com.obrivia.ids.ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}

		public override void OnCmdSetGeneralDrop(com.obrivia.ids.ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}


		public override void OnChangeCollapse(com.obrivia.ids.WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
		{
		}

		public override void OnGraphClick(com.obrivia.ids.WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
		{
		}

		public override void OnGraphOptions(com.obrivia.ids.WebFrame SrcObj, IDVariant Options)
		{
		}

		public override void OnRenderToolbar(com.obrivia.ids.WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
		{
		}

		public override void OnBookCommand(com.obrivia.ids.OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}

		public override void OnCmdSetChangeExpand(com.obrivia.ids.ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
		{
		}

		/// <summary>Fires when the user expands/collapses a node on an ATree by clickingon the +/- node symbol or via keyboard controls (the node hasn&apos;t been yet expanded/collapsed)</summary>
		/// <param name="HashKey">HashKey of the expanding/collapsing node</param>
		/// <param name="Expanded">New status of the node</param>
		/// <param name="Cancel">if <i>TRUE</i> it cancels event firing</param>
		public override void OnTreeChangeExpandNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
		{
		}

		public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
		{
		}

		/// <summary>
		/// The mouse click and double-click overloads for every control type are empty.
		/// </summary>
		public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
		}

		public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
		}

		public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
		{
		}

		public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
		{
		}

		public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
		{
		}

		public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
		{
		}

		public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
		{
		}

		public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
		{
		}

		public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
		{
		}

		public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
		{
		}

		/// <summary>
		/// Column reordering and resizing on the panel need no handling.
		/// </summary>
		public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
		{
		}

		public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
		{
		}

		/// <summary>
		/// Generic drag and drop is not handled for any control type.
		/// </summary>
		public override void OnGenericDrag(com.obrivia.ids.IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
		{
		}

		public override void OnGenericDrop(com.obrivia.ids.IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
		{
		}

		public override void OnGenericDrag(com.obrivia.ids.ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
		{
		}

		public override void OnGenericDrop(com.obrivia.ids.ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
		{
		}

		public override void OnGenericDrag(com.obrivia.ids.OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
		{
		}

		public override void OnGenericDrop(com.obrivia.ids.OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
		{
		}

		public override void OnGenericDrag(com.obrivia.ids.OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
		{
		}

		public override void OnGenericDrop(com.obrivia.ids.OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
		{
		}

		public override void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation) 
		{
		}		

		public override void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex)
		{
		}
		public override void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
		{
		}
		
		public override void OnChangeTextSelection(IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd) 
		{
		}		
		
		public override void OnFocus(IDPanel SrcObj, IDVariant Field, IDVariant GotFocus)
		{
		}
		
		public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
		{
		}

		public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
		{
		}

		public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
		{
		}
		
		/// <summary>
		/// This is the last handler in the set; like every override after CellActivated, it does
		/// nothing.
		/// </summary>
		public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
		{
		}
	} //-- Class
} //-- Namespace
