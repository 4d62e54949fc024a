/*
 * Shows a three-row customer table in one panel, and on request repaints that panel in alternating
 * visual styles. SetMainFrm or SetSubMainFrm gives the form its own in-memory database: ImdbInit
 * defines the source table and two seven-column query tables, and the entry point's database is
 * chained in as master. Init builds the single frame and panel, binds the panel to that database
 * and loads three sample rows into TBL_CLIENTI. UpdateControls then copies those rows into
 * PQRY_CLIENTI1_RS for display. An "UpdateScreen" message runs InitVisualStyle, which switches
 * every part of the panel between styles 54 and 55 and passes the chosen style to the VisualStyle
 * document picked up in OnChangeDocument.
 */
using System;
using com.obrivia.doc;
using com.obrivia.idre;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Form class. It replaces the inherited IMDB member with a private database each time
	/// SetMainFrm or SetSubMainFrm runs.
	/// </summary>
	[Serializable]
	public class VisualStyleEditor : MyWebForm
	{
		/// <summary>
		/// Set in Init by casting the WebEntryPoint argument, so it is null until Init has run; an
		/// entry point of another type makes that cast throw.
		/// </summary>
		internal MyWebEntryPoint MainFrm;

		// FIELDS
		private const int GRP_CLIENTI_RECAPITI = 0;
		/// <summary>
		/// Panel field indices, in the same order as the fields set up in PAN_CLIENTI_Init and
		/// PAN_CLIENTI_InitFields: 0 is the ID column and 7 is the "CAMPOSTATICO" field, which has
		/// no database column.
		/// </summary>
		private const int PFL_CLIENTI_ID = 0;
		private const int PFL_CLIENTI_NOMESOCIETA = 1;
		private const int PFL_CLIENTI_FATTURATO = 2;
		private const int PFL_CLIENTI_SOSPESO = 3;
		private const int PFL_CLIENTI_TELEFONO = 4;
		private const int PFL_CLIENTI_FAX = 5;
		private const int PFL_CLIENTI_HOMEPAGE = 6;
		private const int PFL_CLIENTI_CAMPOSTATICO = 7;

		// PANELS
		internal IDPanel PAN_CLIENTI;

		// QUERIES
		private const int PPQRY_CLIENTI1 = 0;

		/// <summary>
		/// Assigned by OnChangeDocument and dereferenced by InitVisualStyle, so a VisualStyle
		/// document must be attached before an "UpdateScreen" message arrives.
		/// </summary>
		private VisualStyle VISUALSTYLE;

		/// <summary>
		/// Defines the schemas for the source table and both query tables on the given database. It
		/// holds no instance state and is called on a freshly created IMDBObj before SetMaster
		/// links it to the entry point's database.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
			// Source table first; it is the table the panel later names as master of query 0.
			Init_TBL_CLIENTI(IMDB);
			Init_PQRY_CLIENTI1(IMDB);
			// The result-set table shares the field constants of PQRY_CLIENTI1, so both query
			// tables use the same column indices 0 to 6.
			Init_PQRY_CLIENTI1_RS(IMDB);
		}


		/// <summary>
		/// Nine columns, two more than the query tables hold: INDIRICLIENT and CITTACLIENTE are
		/// stored here but never linked into the displayed result set.
		/// </summary>
		private static void Init_TBL_CLIENTI(IMDBObj IMDB)
		{
			// The field count must match the nine columns registered below, each addressed by an
			// IMDBDef1 field constant.
			IMDB.set_TblNumField(IMDBDef1.TBL_CLIENTI, 9);
			IMDB.set_TblCode(IMDBDef1.TBL_CLIENTI, "TBL_CLIENTI");
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_IDCLIENTE, "IDCLIENTE");
			// The three numbers after the field index are repeated for the same column in both
			// query tables and in SetFieldPanel, so changing a column's type or size means
			// changing all four places.
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_IDCLIENTE, 1, 5, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_NomeSocieta, "NomeSocieta");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_NomeSocieta, 5, 40, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FATTURCLIENT, "FATTURCLIENT");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FATTURCLIENT, 4, 19, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT, "SOSPESCLIENT");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_INDIRICLIENT, "INDIRICLIENT");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_INDIRICLIENT, 5, 60, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_CITTACLIENTE, "CITTACLIENTE");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_CITTACLIENTE, 5, 15, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT, "TELEFOCLIENT");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT, 5, 24, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FAXCLIENTE, "FAXCLIENTE");
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FAXCLIENTE, 5, 24, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE, "HOMEPAGECLIE");
			// HOMEPAGECLIE uses the parameters 9, 9999, the same pair it gets in the query tables
			// and in SetFieldPanel.
			IMDB.SetFldParams(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE, 9, 9999, 0);
		}

		/// <summary>
		/// Schema of the query table the panel binds through SetIMDB. It carries the seven
		/// displayed columns of TBL_CLIENTI, leaving out the address and city.
		/// </summary>
		private static void Init_PQRY_CLIENTI1(IMDBObj IMDB)
		{
			// Seven fields, matching the seven PQSL_ columns registered below.
			IMDB.set_TblNumField(IMDBDef1.PQRY_CLIENTI1, 7);
			IMDB.set_TblCode(IMDBDef1.PQRY_CLIENTI1, "PQRY_CLIENTI1");
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_IDCLIENTE, "IDCLIENTE");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_IDCLIENTE, 1, 5, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_NomeSocieta, "NomeSocieta");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_NomeSocieta, 5, 40, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_FATTURCLIENT, "FATTURCLIENT");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_FATTURCLIENT, 4, 19, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_SOSPESCLIENT, "SOSPESCLIENT");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_SOSPESCLIENT, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_TELEFOCLIENT, "TELEFOCLIENT");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_TELEFOCLIENT, 5, 24, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_FAXCLIENTE, "FAXCLIENTE");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_FAXCLIENTE, 5, 24, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_HOMEPAGECLIE, "HOMEPAGECLIE");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_HOMEPAGECLIE, 9, 9999, 0);
			// Gives this table one row, which PAN_CLIENTI_ValidateRow reads and writes through the
			// trailing row argument 0. The _RS table gets no row here; VISUSTYLEDIT_CLIENTI1 fills
			// it.
			IMDB.TblAddNew(IMDBDef1.PQRY_CLIENTI1, 0);
		}

		/// <summary>
		/// Same seven columns as PQRY_CLIENTI1. This table holds the rows the panel lists, and it
		/// is rebuilt from TBL_CLIENTI on each refresh.
		/// </summary>
		private static void Init_PQRY_CLIENTI1_RS(IMDBObj IMDB)
		{
			// Column count must stay equal to the seven TblLinkField calls in
			// VISUSTYLEDIT_CLIENTI1, which address columns 0 to 6.
			IMDB.set_TblNumField(IMDBDef1.PQRY_CLIENTI1_RS, 7);
			IMDB.set_TblCode(IMDBDef1.PQRY_CLIENTI1_RS, "PQRY_CLIENTI1_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_IDCLIENTE, "IDCLIENTE");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_IDCLIENTE, 1, 5, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_NomeSocieta, "NomeSocieta");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_NomeSocieta, 5, 40, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_FATTURCLIENT, "FATTURCLIENT");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_FATTURCLIENT, 4, 19, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_SOSPESCLIENT, "SOSPESCLIENT");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_SOSPESCLIENT, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_TELEFOCLIENT, "TELEFOCLIENT");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_TELEFOCLIENT, 5, 24, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_FAXCLIENTE, "FAXCLIENTE");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_FAXCLIENTE, 5, 24, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_HOMEPAGECLIE, "HOMEPAGECLIE");
			IMDB.SetFldParams(IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.PQSL_CLIENTI1_HOMEPAGECLIE, 9, 9999, 0);
		}


		// class constructor
		public VisualStyleEditor(MyWebEntryPoint w, IMDBObj imdb) : base()
		{
			// Does all database set-up at once. Init must still be called separately to build the
			// frame and panel.
			SetMainFrm(w, imdb);
		}


		/// <summary>
		/// Discards any previous private database and builds a new one sized like the entry point's
		/// database, so rows loaded by an earlier Init are lost. The schemas are defined before
		/// SetMaster links the master database, and both happen before the base class gets the
		/// entry point.
		/// </summary>
		public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB = new IMDBObj();
			// The size is copied from the entry point's own database, read through w.IwImdb.IMDB.
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			// Makes the entry point's database the master of this private one.
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}

		/// <summary>
		/// Same steps as SetMainFrm for the subform path: fresh database, schemas, master link,
		/// then the base call.
		/// </summary>
		public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}

		/// <summary>
		/// Leaves IMDB and MainFrm unset. SetMainFrm or SetSubMainFrm and then Init must run before
		/// UpdateControls or any event handler touches them.
		/// </summary>
		public VisualStyleEditor() : base()
		{
		}

		/// <summary>
		/// Builds the form in a fixed order. Base set-up and form index come first, then frame and
		/// panel, then panel fields and query binding, then per-frame wiring, then the sample rows,
		/// and last a first refresh. UpdateControls relies on JustLoaded at that point to fill the
		/// result set.
		/// </summary>
		public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			// Every later call reaches the entry point through this cast reference rather than w.
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);

			// FormIdx must be set before AddMultipleForm, ApplyRoles, ActivateTimers and
			// HasCaptionToolbar, all of which receive it.
			FormIdx = MyGlb.FRM_VISUSTYLEDIT;
			if (flMulti)
			{
				MainFrm.AddMultipleForm(this, flSubForm);
			}

			int i;
			// Keeps the caller's flag so the final line of Init can restore it; the flag is forced
			// to true while the panel and its queries are built.
			bool fl_oldLoad = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;
			// This identifier is also quoted in the EndModal diagnostic message.
			RTCGuid = "D0723E7C-1141-4BB0-ADB8-B298373C5B73";
			ResModeW = 3;
			ResModeH = 3;
			// In two's complement, -2049 has every bit set except the one worth 2048.
			iVisualFlags = -2049;
			// Design size 532 x 386; frame 1 below uses the same width, 532.
			DesignWidth = 532;
			DesignHeight = 386;
			Caption = new IDVariant("Visual Style Editor");

			// Length 2 with slot 0 left empty; every loop below starts at index 1.
			Frames = new AFrame[2];
			Frames[1] = new AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 532;
			Frames[1].Height = 360;
			Frames[1].Caption = "Clienti";
			Frames[1].Parent = this;
			// Matches the frame height of 360 set above.
			Frames[1].FixedHeight = 360;
			// Panel index 1, the same frame number this panel is hosted in.
			PAN_CLIENTI = new IDPanel(w, this, 1, "PAN_CLIENTI");
			Frames[1].Content = PAN_CLIENTI;
			PAN_CLIENTI.set_VisualFlag(8192, true);
			PAN_CLIENTI.MouseClickEventDef = 7;
			// The same style list InitVisualStyle reads from when it picks style 54 or 55.
			PAN_CLIENTI.VS = MainFrm.VisualStyleList;
			PAN_CLIENTI.SetRect(-2, 0, 0, 0, 0, 524, 336, 0, 0);
			PAN_CLIENTI.SetRTCGuid(-1, 0, "281ED8FB-87C2-4474-A4BC-B6D4B815AF9D");
			// The 488 width equals the right edge of the last field placed side by side in layout
			// 0 (Fax at x 408, width 80).
			PAN_CLIENTI.SetRect(-1, 0, 0, 0, 0, 488, 220, 3, 1);
			// Starting style 1 is not 54, so the first InitVisualStyle call chooses 54.
			PAN_CLIENTI.set_VisualStyle(-1, 0, 1);
			PAN_CLIENTI.SetHeaderSize(-1, 0, 0, 36);
			// The form-specific flags are OR-ed onto the entry point's global panel flags rather
			// than replacing them.
			PAN_CLIENTI.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 524288 | 4194304 | 2097152 | 16777216 | 8388608 | 33554432 | 2 | 1, -1);
			// PAN_CLIENTI_InitQueries runs its two PanelCommand calls only when Status() is 2.
			PAN_CLIENTI.InitStatus = 1;
			// Order matters: PAN_CLIENTI_Init creates the eight fields and the group with SetSize,
			// PAN_CLIENTI_InitFields places those field indices, and PAN_CLIENTI_InitQueries binds
			// the database last.
			PAN_CLIENTI_Init();
			PAN_CLIENTI_InitFields();
			PAN_CLIENTI_InitQueries();

			HelpFile = "";

			// From here until the last line of Init the flag is false whatever the caller had; the
			// saved value is put back at the end.
			MainFrm.InitializingQueries = false;

			// Corregge posizione e dimensione per i telefonini
			if (MainFrm.IsSmartPhone())
			{
				// On a smartphone the form is undocked and its resize modes are set to 3.
				DockType = 0;
				Docked = false;
				ResModeW = 3;
				ResModeH = 3;
			}

			// GESTIONE GROUP AUTOMATICI
			for (i = 1; i < Frames.Length; i++)
			{
				// Panels get their layout computed and are given this form's private database as
				// their generic data-outlook database.
				if (Frames[i].Content is IDPanel)
				{
					// Owner and parent are set again here for any panel content.
					Frames[i].Content.MainFrm = w;
					Frames[i].Content.Parent = this;
					((IDPanel)Frames[i].Content).CalcLayout();
					// Associa imdb di dataoutlook generico ad ogni pannello
					((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
				}
				// Book contents only need the entry point set.
				if (Frames[i].Content is OBook)
				{
					Frames[i].Content.MainFrm = w;
				}
				if (Frames[i].Content != null)
				{
					// Whether frames can collapse comes from the entry point's parameters and
					// applies to any non-null content.
					Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
				}
				// The toolbar lookup runs only while the frame still holds -1, so a value already
				// set on the frame is kept.
				if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
				{
					// The answer depends on the form index, the frame index and the content's
					// code.
					Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
				}
			}

			// GESTIONE AUTO-CREAZIONE SUBFORMS
			for (i = 1; i < Frames.Length; i++)
			{
				if (Frames[i].Content is IDPanel)
				{
					// PAN_CLIENTI has eight fields (SetSize(2, 8)), so indices 0 to 7 are visited.
					for (int j = 0; j < ((IDPanel)Frames[i].Content).UFields(); j++)
					{
						((IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
					}
				}
			}

			// Selects tab 1 in any tab-view content; this form's only frame holds a panel, so the
			// branch does not fire.
			for (i = 1; i < Frames.Length; i++)
			{
				if (Frames[i].Content is OTabView)
				{
					((OTabView)Frames[i].Content).SelectTab(1, true);
				}
			}
			// Original size is frame 1 plus padding. Horizontal and vertical padding are fetched
			// separately through the bool argument.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);

			FocusPriority = 0;
			ActiveElement = "";
			// Roles are applied after all controls exist, so they can act on the finished panel.
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);
			// Loads the sample rows after the panel is bound to the database, but before any
			// refresh has copied them into the result table.
			IntFormLoad();
			// Only a top-level form is resized to the screen. A true popup keeps its size unless
			// OpenAs is 0.
			if (!flSubForm)
			{
				if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)
				{
					Resize(w.ScreenW(), w.ScreenH());
				}
			}
			// Le routine LOAD interne ai pannelli possono aver effettuato modifiche sulla form quali il titolo
			JustLoaded = true;
			// Because JustLoaded is true, this first refresh always rebuilds PQRY_CLIENTI1_RS from
			// the freshly loaded rows.
			UpdateControls();
			// Restores the value saved at the start of Init.
			MainFrm.InitializingQueries = fl_oldLoad;
		}

		/// <summary>
		/// No commands are handled by this form.
		/// </summary>
		public override void CmdClickCB(int CmdIdx)
		{
		}

		/// <summary>
		/// No timers are handled by this form.
		/// </summary>
		public override void TimerTickCB(int TimerIdx)
		{
		}

		/// <summary>
		/// Rebuilds the result set only when TBL_CLIENTI reports a change or the form has just
		/// loaded, then redraws the panel. Errors are logged, not thrown. JustLoaded is cleared
		/// even after an exception, and the caption and base update always run.
		/// </summary>
		public override void UpdateControls()
		{
			try
			{
				// Skipping the rebuild when nothing changed keeps row links and cursor positions
				// in the result set between refreshes.
				if (IMDB.TblModified(IMDBDef1.TBL_CLIENTI, 1) || JustLoaded)
				{
					VISUSTYLEDIT_CLIENTI1();
				}
				// Redraws from PQRY_CLIENTI1_RS whether or not it was rebuilt.
				PAN_CLIENTI.UpdatePanel(MainFrm);
			}
			catch (Exception excp)
			{
				// Logged under the name "VisualStyleEditor.UpdateControls"; execution goes on to
				// the lines below.
				MainFrm.DTTObj.AddException("", "VisualStyleEditor.UpdateControls", "Exception during UpdateControls", excp);
			}
			// Cleared here so only the first refresh after loading forces a rebuild.
			JustLoaded = false;
			DOSetCaption();
			base.UpdateControls();
		}

		/// <summary>
		/// Runs the form's end-modal hook and logs a diagnostic message when the hook sets its skip
		/// argument to true.
		/// </summary>
		public override void EndModal(int CallerIdx, bool flRis)
		{
			// Passed as an object so IntEndModal can set it; as constructed it is not true.
			IDVariant bSkip = new IDVariant();
			IntEndModal(new IDVariant((long)CallerIdx), new IDVariant(flRis), bSkip);
			// IntEndModal in this form has an empty body, so bSkip keeps its constructed value.
			if (bSkip.isTrue())
			{
				if (MainFrm != null)
				{
					// The message text joins the caption with the literal, for example "Form
					// Visual Style Editor canceled further processing after EndModal event".
					MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
				}
			}
		}

		/// <summary>
		/// The form holds no books, so any code yields null.
		/// </summary>
		public override CIDREObj SearchBook(string Code)
		{
			CIDREObj ret = null;

			return ret;
		}

		/// <summary>
		/// Uses the C# is-operator, so it gives false for null and true for subclasses.
		/// </summary>
		public static bool IsMyInstance(object obj)
		{
			return obj is VisualStyleEditor;
		}
		
		
		/// <summary>
		/// For example false gives "VisualStyleEditor" and true gives
		/// "com.obrivia.components.RTCDesigner.VisualStyleEditor".
		/// </summary>
		public static string GetClassName(bool FullName)
		{
			if (!FullName)
			{
				return typeof(VisualStyleEditor).Name;
			}
			return typeof(VisualStyleEditor).FullName;
		}

		/// <summary>
		/// Appends the three sample rows in order, giving IDs 1, 2 and 3, then makes the panel
		/// lockable. An exception in any step skips the remaining ones and goes to ProcError.
		/// </summary>
		private void IntFormLoad()
		{
			try
			{
				LOAD_CLIEINSEINT1();
				LOAD_CLIEINSEINT2();
				LOAD_CLIEINSEINTO();

				// Converts -1, the value the Sospeso value list shows as "true", to a bool for
				// iLockable.
				PAN_CLIENTI.iLockable = new IDVariant(-1L).booleanValue();
			}
			catch (Exception e_err)
			{
				MainFrm.ErrObj.ProcError("VisualStyleEditor", "Load", e_err);
			}
		}


		/// <summary>
		/// Appends the first row and fills all nine columns. SOSPESCLIENT is 0, which the panel's
		/// value list shows as "false".
		/// </summary>
		private void LOAD_CLIEINSEINT1()
		{
			// TblAddNew must come first so the set_Value calls, which use the same row argument 0,
			// write the new row.
			IMDB.TblAddNew(IMDBDef1.TBL_CLIENTI, 0);

			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_IDCLIENTE, 0, new IDVariant(1L));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_NomeSocieta, 0, new IDVariant("Alfreds Futterkiste"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FATTURCLIENT, 0, new IDVariant((long)100000));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT, 0, new IDVariant(0L));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_INDIRICLIENT, 0, new IDVariant("Obere Str. 57"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_CITTACLIENTE, 0, new IDVariant("Berlino"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT, 0, new IDVariant("030-0074321"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FAXCLIENTE, 0, new IDVariant("030-0076545"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE, 0, new IDVariant("http://www.vendor.example"));
		}

		/// <summary>
		/// Second row: ID 2, FATTURCLIENT 120000, and SOSPESCLIENT -1, shown as "true".
		/// </summary>
		private void LOAD_CLIEINSEINT2()
		{
			IMDB.TblAddNew(IMDBDef1.TBL_CLIENTI, 0);

			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_IDCLIENTE, 0, new IDVariant(2L));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_NomeSocieta, 0, new IDVariant("Ana Trujillo Emparedados y helados"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FATTURCLIENT, 0, new IDVariant((long)120000));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT, 0, new IDVariant(-1L));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_INDIRICLIENT, 0, new IDVariant("Avda. de la Constitución 2222"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_CITTACLIENTE, 0, new IDVariant("C. del Messico"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT, 0, new IDVariant("(5) 555-4729"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FAXCLIENTE, 0, new IDVariant("(5) 555-3745"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE, 0, new IDVariant("http://it.bing.com"));
		}
		/// <summary>
		/// Third row: ID 3, FATTURCLIENT 250000, SOSPESCLIENT -1.
		/// </summary>
		private void LOAD_CLIEINSEINTO()
		{
			IMDB.TblAddNew(IMDBDef1.TBL_CLIENTI, 0);

			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_IDCLIENTE, 0, new IDVariant(3L));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_NomeSocieta, 0, new IDVariant("Berglunds snabbköp"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FATTURCLIENT, 0, new IDVariant((long)250000));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT, 0, new IDVariant(-1L));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_INDIRICLIENT, 0, new IDVariant("Berguvsvägen  8"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_CITTACLIENTE, 0, new IDVariant("Luleå"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT, 0, new IDVariant("0921-12 34 65"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FAXCLIENTE, 0, new IDVariant("0921-12 34 67"));
			IMDB.set_Value(IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE, 0, new IDVariant("http://www.google.com"));
		}
		/// <summary>
		/// Caches the form's document as a VisualStyle. A document of another type makes the cast
		/// throw, which is reported and leaves the field unchanged. A null document gives null.
		/// </summary>
		public override void OnChangeDocument(IDDocument OldDocument)
		{
			try
			{
				VISUALSTYLE = (VisualStyle)Document();
			}
			catch (Exception e_err)
			{
				MainFrm.ErrObj.ProcError("VisualStyleEditor", "OnChangeDocument", e_err);
			}
		}
		/// <summary>
		/// Only the "UpdateScreen" message is acted on; any other message is ignored.
		/// </summary>
		public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
		{
			try
			{
				if (Message.equals(new IDVariant("UpdateScreen")))
				{
					// The 0 or -1 result is discarded here; failures are already reported inside
					// InitVisualStyle.
					InitVisualStyle();
				}
			}
			catch (Exception e_err)
			{
				MainFrm.ErrObj.ProcError("VisualStyleEditor", "OnSendMessage", e_err);
			}
		}

		/// <summary>
		/// Returns 0 on success and -1 after reporting an exception. First the TBL_PARAMS refresh
		/// flag is set to -1, ConfigureDocForParameters recomputes the document, and the flag goes
		/// back to 0. Then the panel toggles style and the chosen style's attributes go to the
		/// document.
		/// </summary>
		private int InitVisualStyle()
		{
			try
			{
				// UNLOCK update per la form
				IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(-1L));
				// Ricalcolo valori dei parametri (tabella TBL_PARAMS)
				VISUALSTYLE.ConfigureDocForParameters(new IDVariant(0L));
				// LOCK update per la form
				IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(0L));

				// Assegna la variabile panel
				IDPanel PanelObj = PAN_CLIENTI;

				IDVariant nextVSnumb = new IDVariant(0, 1);
				// Toggle: if the panel already uses style 54, pick 55, otherwise 54. From the
				// initial style 1, successive calls give 54, 55, 54, and so on.
				if (new IDVariant((long)PanelObj.VisualStyle(-1, 0)).equals(new IDVariant(54L), true))
				{
					nextVSnumb = new IDVariant(new IDVariant(55L), 1);
				}
				else
				{
					nextVSnumb = new IDVariant(new IDVariant(54L), 1);
				}

				// The panel-level style is set first, with the same -1 target used for it in Init.
				PanelObj.set_VisualStyle(-1, 0, nextVSnumb.intValue());
				// Walks fields 0 to UFields()-1, which is 0 to 7 for this panel, so the static
				// label field is restyled too.
				for (IDVariant ColCount = new IDVariant(0, 1); ColCount.compareTo(new IDVariant((long)PanelObj.UFields()), true) < 0; ColCount = IDL.Add(ColCount, new IDVariant(1L)))
				{
					PanelObj.set_VisualStyle(2, ColCount.intValue(), nextVSnumb.intValue());
				}

				IDVariant GrpCount = new IDVariant(0, 1);
				// Walks each group; PAN_CLIENTI has one, "Recapiti".
				for (GrpCount = new IDVariant(0, 1); GrpCount.compareTo(new IDVariant((long)PanelObj.UGroups()), true) < 0; GrpCount = IDL.Add(GrpCount, new IDVariant(1L)))
				{
					PanelObj.set_VisualStyle(1, GrpCount.intValue(), nextVSnumb.intValue());
				}
				// Passes the same style number's entry from the entry point's list to
				// CopiaProprietà on the cached document.
				VISUALSTYLE.CopiaProprietà(MainFrm.VisualStyleList.VisualAttribute(nextVSnumb.intValue()));

				return 0;
			}
			catch (Exception e_err)
			{
				MainFrm.ErrObj.ProcError("VisualStyleEditor", "InitVisualStyle", e_err);
				return -1;
			}
		}

		
		/// <summary>
		/// Reached through OnMouseClick for PAN_CLIENTI; the body is empty.
		/// </summary>
		private void PAN_CLIENTI_OnMouseClick(IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant Column, IDVariant Row, IDVariant Cancel)
		{
		}


		
		/// <summary>
		/// Empties PQRY_CLIENTI1_RS, then adds one row per TBL_CLIENTI row, linked to that source
		/// row, with columns 0 to 6 linked to the seven displayed source fields. With the three
		/// sample rows this yields three result rows. An empty source table leaves the result empty
		/// because the while test fails at once.
		/// </summary>
		private void VISUSTYLEDIT_CLIENTI1()
		{
			IMDB.TblTruncate(IMDBDef1.PQRY_CLIENTI1_RS);

			IMDB.TblMoveFirst(IMDBDef1.TBL_CLIENTI, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_CLIENTI, 0))
			{
				// Each result row is added, then linked to the current source row before its
				// fields are linked one by one.
				IMDB.TblAddNew(IMDBDef1.PQRY_CLIENTI1_RS, 0);
				IMDB.TblLinkRow(IMDBDef1.PQRY_CLIENTI1_RS, 0, IMDBDef1.TBL_CLIENTI, 0);
				// Result column indices 0 to 6 follow the PQSL_ order defined in
				// Init_PQRY_CLIENTI1_RS. INDIRICLIENT and CITTACLIENTE are not linked.
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 0, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_IDCLIENTE, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 1, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_NomeSocieta, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 2, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FATTURCLIENT, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 3, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 4, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 5, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_FAXCLIENTE, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_CLIENTI1_RS, 6, 0, IMDBDef1.TBL_CLIENTI, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE, 0);

				IMDB.TblMoveNext(IMDBDef1.TBL_CLIENTI, 0);
				// After the last row the source cursor is moved back to the first row before
				// leaving, so TBL_CLIENTI ends on row 1 rather than past the end.
				if (IMDB.Eof(IMDBDef1.TBL_CLIENTI, 0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_CLIENTI, 0);
					break;
				}
			}
			// Posiziona temporaneamente sul primo record per velocizzare il processo di visualizzazione
			IMDB.TblMoveFirst(IMDBDef1.PQRY_CLIENTI1_RS, 0);
		}
		
		/// <summary>
		/// No unload handling; Cancel and Confirm are left as received.
		/// </summary>
		public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
		{
		}
		
		public override void Form_Activate()
		{ 
		}
		
		public override void Form_Deactivate(IDVariant Cancel)
		{
		}
		
		/// <summary>
		/// Empty body, so the bSkip object built in EndModal is never changed.
		/// </summary>
		private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
		{
		}
		
		/// <summary>
		/// Empty body; CellActivated forwards here for PAN_CLIENTI.
		/// </summary>
		private void PAN_CLIENTI_CellActivated(IDVariant ColIndex, IDVariant Cancel)
		{
			
		}
		
		/// <summary>
		/// Empty body; ValidateCell forwards here, so cell edits are never cancelled by this form.
		/// </summary>
		private void PAN_CLIENTI_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
			
		}
		
		/// <summary>
		/// Fills defaults in the one-row PQRY_CLIENTI1 record: a null FATTURCLIENT becomes 0 and a
		/// null SOSPESCLIENT becomes -1, shown as "true". Cancel is never set, and any exception is
		/// swallowed, so this never rejects a row.
		/// </summary>
		private void PAN_CLIENTI_ValidateRow(IDVariant Cancel)
		{
			try
			{
				if (IDL.IsNull(IMDB.Value(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_FATTURCLIENT, 0)))
				{
					// The second constructor argument, 4, is the same code SetFldParams gives
					// FATTURCLIENT.
					IMDB.set_Value(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_FATTURCLIENT, 0, new IDVariant(0, 4));
				}
				if (IDL.IsNull(IMDB.Value(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_SOSPESCLIENT, 0)))
				{
					IMDB.set_Value(IMDBDef1.PQRY_CLIENTI1, IMDBDef1.PQSL_CLIENTI1_SOSPESCLIENT, 0, new IDVariant(-1L));
				}
			}
			catch (Exception)
			{
			}
		}
		
		
		/// <summary>
		/// Declares the panel's parts: no elements of kind 0, one group of kind 1, and eight fields
		/// of kind 2. Each part gets its identifier, header, tooltip, starting style and flags.
		/// InitVisualStyle later overwrites every style set here with 54 or 55.
		/// </summary>
		private void PAN_CLIENTI_Init()
		{
			PAN_CLIENTI.SetSize(0, 0);
			// One group, index 0; the loop in InitVisualStyle relies on UGroups() reporting this
			// count.
			PAN_CLIENTI.SetSize(1, 1);
			PAN_CLIENTI.SetRTCGuid(1, 0, "B4448657-FEA0-475D-9D18-D77B9929D604");
			PAN_CLIENTI.set_Header(1, 0, "Recapiti");
			PAN_CLIENTI.set_ToolTip(1, 0, "");
			PAN_CLIENTI.set_VisualStyle(1, 0, 1);
			// As with fields, the group gets one rectangle under third argument 0 and one under 1.
			// Under 1 it spans y 103 to 232 (103 + 129).
			PAN_CLIENTI.SetRect(1, 0, 0, 336, -9999, 152, 18, 0, 0);
			PAN_CLIENTI.SetRect(1, 0, 1, 0, 103, 496, 129, 0, 0);
			PAN_CLIENTI.SetHeaderSize(1, 0, 0, 44);
			PAN_CLIENTI.SetHeaderSize(1, 0, 1, 17);
			PAN_CLIENTI.SetHeaderPos(1, 0, 0, 4);
			PAN_CLIENTI.SetHeaderPos(1, 0, 1, 4);
			PAN_CLIENTI.SetFlags(1, 0, 1|2, -1);
	
			// Eight fields, indices 0 to 7. PAN_CLIENTI_InitFields must place exactly these
			// indices.
			PAN_CLIENTI.SetSize(2, 8);
			PAN_CLIENTI.SetRTCGuid(2, 0, "0743599E-ABBD-4D1C-8E55-61785C100570");
			PAN_CLIENTI.set_Header(2, 0, "ID");
			PAN_CLIENTI.set_ToolTip(2, 0, "");
			PAN_CLIENTI.set_VisualStyle(2, 0, 2);
			// Flag values differ per field. Home Page (33964035) and the label field (393219) are
			// the only ones set apart from the 46xxxx/47xxxx values of the other fields.
			PAN_CLIENTI.SetFlags(2, 0, 460803, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 1, "B7C91BD7-DF8B-4D66-B2CF-065DFA84623F");
			PAN_CLIENTI.set_Header(2, 1, "Nome Società");
			PAN_CLIENTI.set_ToolTip(2, 1, "");
			PAN_CLIENTI.set_VisualStyle(2, 1, 6);
			PAN_CLIENTI.SetFlags(2, 1, 466947, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 2, "AB66B46C-BB90-412C-A2B5-222EB2698A0A");
			PAN_CLIENTI.set_Header(2, 2, "Fatturato");
			PAN_CLIENTI.set_ToolTip(2, 2, "");
			PAN_CLIENTI.set_VisualStyle(2, 2, 14);
			PAN_CLIENTI.SetFlags(2, 2, 475139, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 3, "6B9797C1-A8E6-4CDC-8699-A154BFABC2E4");
			PAN_CLIENTI.set_Header(2, 3, "Sospeso");
			PAN_CLIENTI.set_ToolTip(2, 3, "");
			PAN_CLIENTI.set_VisualStyle(2, 3, 6);
			PAN_CLIENTI.SetFlags(2, 3, 475139, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 4, "50D22C37-442D-4685-8DBE-AF2B6AC75ADE");
			PAN_CLIENTI.set_Header(2, 4, "Telefono");
			PAN_CLIENTI.set_ToolTip(2, 4, "");
			PAN_CLIENTI.set_VisualStyle(2, 4, 14);
			PAN_CLIENTI.SetFlags(2, 4, 475139, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 5, "66E7196D-EF03-45EF-9EFB-34D57C7A3CDE");
			PAN_CLIENTI.set_Header(2, 5, "Fax");
			PAN_CLIENTI.set_ToolTip(2, 5, "");
			PAN_CLIENTI.set_VisualStyle(2, 5, 14);
			PAN_CLIENTI.SetFlags(2, 5, 475139, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 6, "93354B1F-0063-4653-A600-55BA1B7EAAE5");
			PAN_CLIENTI.set_Header(2, 6, "Home Page");
			PAN_CLIENTI.set_ToolTip(2, 6, "");
			PAN_CLIENTI.set_VisualStyle(2, 6, 14);
			PAN_CLIENTI.SetFlags(2, 6, 33964035, -1);
	
			PAN_CLIENTI.SetRTCGuid(2, 7, "71377B17-1BE6-4811-81CF-92E9C2DCA74F");
			// The only field with no tooltip set.
			PAN_CLIENTI.set_Header(2, 7, "Etichetta");
			PAN_CLIENTI.set_VisualStyle(2, 7, 7);
			PAN_CLIENTI.SetFlags(2, 7, 393219, -1);
	
		}

		/// <summary>
		/// Places each field twice, under a third argument of 0 and of 1, each with its own
		/// rectangle, header size, row count and short header. Then it binds the field to its query
		/// column with the same parameters used in the database schemas. Field 7 gets no short
		/// header and no column.
		/// </summary>
		private void PAN_CLIENTI_InitFields()
		{
			// Under 0, fields 0 to 5 sit side by side at y 40, each x equal to the previous x plus
			// width: 0+48=48, 48+152=200, 200+72=272, 272+64=336, 336+72=408, ending at
			// 408+80=488.
			PAN_CLIENTI.SetRect(2, 0, 0, 0, 40, 48, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 0, 0, 20);
			PAN_CLIENTI.SetNumRow(2, 0, 0, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 0, 0, "ID");
			// Under 1, fields are stacked at x 4: y 4, 28, 52 and 76 for the first four, 24 apart.
			PAN_CLIENTI.SetRect(2, 0, 1, 4, 4, 144, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 0, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 0, 1, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 0, 1, "ID");
			PAN_CLIENTI.SetFieldPage(0, -1, -1);
			// Expression "A.IDCLIENTE" with the same 1, 5, 0 parameters as IDCLIENTE in the
			// schemas.
			PAN_CLIENTI.SetFieldPanel(0, 0, "A.IDCLIENTE", "IDCLIENTE", 1, 5, 0, -13997);
	
			PAN_CLIENTI.SetRect(2, 1, 0, 48, 40, 152, 20, 3, 1);
			PAN_CLIENTI.SetHeaderSize(2, 1, 0, 76);
			PAN_CLIENTI.SetNumRow(2, 1, 0, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 1, 0, "Nome Società");
			PAN_CLIENTI.SetRect(2, 1, 1, 4, 28, 384, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 1, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 1, 1, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 1, 1, "Nome Società");
			PAN_CLIENTI.SetFieldPage(1, -1, -1);
			PAN_CLIENTI.SetFieldPanel(1, 0, "A.NomeSocieta", "NomeSocieta", 5, 40, 0, -13997);
	
			PAN_CLIENTI.SetRect(2, 2, 0, 200, 40, 72, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 2, 0, 56);
			PAN_CLIENTI.SetNumRow(2, 2, 0, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 2, 0, "Fatturato");
			PAN_CLIENTI.SetRect(2, 2, 1, 4, 52, 168, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 2, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 2, 1, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 2, 1, "Fatturato");
			PAN_CLIENTI.SetFieldPage(2, -1, -1);
			PAN_CLIENTI.SetFieldPanel(2, 0, "A.FATTURCLIENT", "FATTURCLIENT", 4, 19, 0, -13997);
	
			PAN_CLIENTI.SetRect(2, 3, 0, 272, 40, 64, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 3, 0, 48);
			PAN_CLIENTI.SetNumRow(2, 3, 0, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 3, 0, "Sospeso");
			PAN_CLIENTI.SetRect(2, 3, 1, 4, 76, 160, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 3, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 3, 1, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 3, 1, "Sospeso");
			PAN_CLIENTI.SetFieldPage(3, -1, -1);
			PAN_CLIENTI.SetFieldPanel(3, 0, "A.SOSPESCLIENT", "SOSPESCLIENT", 1, 10, 0, -13997);
			// Value list for Sospeso: -1 shows as "true" and 0 as "false". The first sample row
			// therefore shows false, and the other two show true.
			PAN_CLIENTI.SetValueListItem(3, new IDVariant(-1L), "true", "Condizione vera", "myes.gif", -1);
			PAN_CLIENTI.SetValueListItem(3, new IDVariant(0L), "false", "Condizione falsa", "mno.gif", -1);
	
			PAN_CLIENTI.SetRect(2, 4, 0, 336, 40, 72, 20, 3, 1);
			PAN_CLIENTI.SetHeaderSize(2, 4, 0, 52);
			PAN_CLIENTI.SetNumRow(2, 4, 0, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 4, 0, "Telefono");
			PAN_CLIENTI.SetRect(2, 4, 1, 4, 132, 224, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 4, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 4, 1, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 4, 1, "Telefono");
			// Fields 4, 5 and 6 are the only ones given 0 instead of -1 as the last SetFieldPage
			// argument, matching group 0. Under layout 1 their rectangles, y 132 to 228, fall
			// inside that group's y 103 to 232.
			PAN_CLIENTI.SetFieldPage(4, -1, 0);
			PAN_CLIENTI.SetFieldPanel(4, 0, "A.TELEFOCLIENT", "TELEFOCLIENT", 5, 24, 0, -13997);
	
			PAN_CLIENTI.SetRect(2, 5, 0, 408, 40, 80, 20, 3, 1);
			PAN_CLIENTI.SetHeaderSize(2, 5, 0, 28);
			PAN_CLIENTI.SetNumRow(2, 5, 0, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 5, 0, "Fax");
			PAN_CLIENTI.SetRect(2, 5, 1, 4, 160, 240, 20, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 5, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 5, 1, 1);
			PAN_CLIENTI.SetAbbrHeader(2, 5, 1, "Fax");
			PAN_CLIENTI.SetFieldPage(5, -1, 0);
			PAN_CLIENTI.SetFieldPanel(5, 0, "A.FAXCLIENTE", "FAXCLIENTE", 5, 24, 0, -13997);
	
			// Home Page spans two rows (height 44) under both layouts and sits below the other
			// fields.
			PAN_CLIENTI.SetRect(2, 6, 0, 0, 228, 504, 44, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 6, 0, 76);
			PAN_CLIENTI.SetNumRow(2, 6, 0, 2);
			PAN_CLIENTI.SetAbbrHeader(2, 6, 0, "Home Page");
			PAN_CLIENTI.SetRect(2, 6, 1, 4, 184, 488, 44, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 6, 1, 88);
			PAN_CLIENTI.SetNumRow(2, 6, 1, 2);
			PAN_CLIENTI.SetAbbrHeader(2, 6, 1, "Home Page");
			PAN_CLIENTI.SetFieldPage(6, -1, 0);
			PAN_CLIENTI.SetFieldPanel(6, 0, "A.HOMEPAGECLIE", "HOMEPAGECLIE", 9, 9999, 0, -13997);
	
			PAN_CLIENTI.SetRect(2, 7, 0, 0, 280, 504, 44, 3, 1);
			PAN_CLIENTI.SetHeaderSize(2, 7, 0, 0);
			PAN_CLIENTI.SetNumRow(2, 7, 0, 2);
			// The label field is 536 wide and 10 rows tall under layout 1, wider than the 532
			// design width.
			PAN_CLIENTI.SetRect(2, 7, 1, 4, 232, 536, 192, 1, 1);
			PAN_CLIENTI.SetHeaderSize(2, 7, 1, 0);
			PAN_CLIENTI.SetNumRow(2, 7, 1, 10);
			PAN_CLIENTI.SetFieldPage(7, -1, -1);
	        // Query index -1 and an empty expression leave this field unbound. Its name matches
	        // the CAMPOSTATICO constant, index 7.
	        PAN_CLIENTI.SetFieldPanel(7, -1, "", "CAMPOSTATICO", 0, 0, 0, -13997);
		}

		/// <summary>
		/// Declares one query. It binds the panel to the private database, with PQRY_CLIENTI1_RS as
		/// the rows and TBL_CLIENTI as the master. It maps fields 0 to 6 to source columns and
		/// names the master table. It sets JustLoaded so the next UpdateControls fills the result
		/// set.
		/// </summary>
		private void PAN_CLIENTI_InitQueries()
		{
			PAN_CLIENTI.SetSize(3, 1);
			// The class-qualified name with "$PQRY_CLIENTI1" identifies the query table for the
			// panel.
			PAN_CLIENTI.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_CLIENTI1", true);
			PAN_CLIENTI.set_SetString(-1, "Cliente");
			// Query 0 is the one referred to by SetFieldPanel's second argument 0 for fields 0 to
			// 6.
			PAN_CLIENTI.SetQueryIMDB(0, IMDBDef1.PQRY_CLIENTI1_RS, IMDBDef1.TBL_CLIENTI);
			JustLoaded = true;
			// Panel fields 0 to 6 map to TBL_CLIENTI columns; field 7 gets no mapping.
			PAN_CLIENTI.SetFieldPrimaryIndex(0, IMDBDef1.FLD_CLIENTI_IDCLIENTE);
			PAN_CLIENTI.SetFieldPrimaryIndex(1, IMDBDef1.FLD_CLIENTI_NomeSocieta);
			PAN_CLIENTI.SetFieldPrimaryIndex(2, IMDBDef1.FLD_CLIENTI_FATTURCLIENT);
			PAN_CLIENTI.SetFieldPrimaryIndex(3, IMDBDef1.FLD_CLIENTI_SOSPESCLIENT);
			PAN_CLIENTI.SetFieldPrimaryIndex(4, IMDBDef1.FLD_CLIENTI_TELEFOCLIENT);
			PAN_CLIENTI.SetFieldPrimaryIndex(5, IMDBDef1.FLD_CLIENTI_FAXCLIENTE);
			PAN_CLIENTI.SetFieldPrimaryIndex(6, IMDBDef1.FLD_CLIENTI_HOMEPAGECLIE);
			PAN_CLIENTI.SetMasterTable(0, "CLIENTI");
			// With Init setting InitStatus to 1, this branch runs only if the panel reports status
			// 2 by now.
			if (PAN_CLIENTI.Status() == 2)
			{
				// iUseListQBE is cleared for the two commands and then restored, so the commands
				// run with it at 0.
				int oldLogOp = PAN_CLIENTI.iUseListQBE;
				PAN_CLIENTI.iUseListQBE = 0;
				PAN_CLIENTI.PanelCommand(2);
				PAN_CLIENTI.PanelCommand(4);
				PAN_CLIENTI.iUseListQBE = oldLogOp;
			}
		}
		
		/// <summary>
		/// Forwards only PAN_CLIENTI events; any other panel is ignored.
		/// </summary>
		public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
			if (SrcObj == PAN_CLIENTI)
			{
				PAN_CLIENTI_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
			}
		}
		
		/// <summary>
		/// Forwards to PAN_CLIENTI_ValidateRow, where null defaults are filled in.
		/// </summary>
		public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
		{
			if (SrcObj == PAN_CLIENTI)
			{
				PAN_CLIENTI_ValidateRow(Cancel);
			}
		}
		
		/// <summary>
		/// No dynamic properties are computed; styles change only through InitVisualStyle.
		/// </summary>
		public override void DynamicProperties(IDPanel SrcObj)
		{
		}
			
		/// <summary>
		/// Forwards only PAN_CLIENTI activations, to an empty handler.
		/// </summary>
		public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
		{
			if (SrcObj == PAN_CLIENTI)
			{
				PAN_CLIENTI_CellActivated(ColIndex, Cancel);
			}
		}
		
		/// <summary>
		/// This and the panel overrides that follow have empty bodies and do not call the base, so
		/// page, layout, row, sort, selection, lock, status and command events get no form
		/// handling.
		/// </summary>
		public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
		{
		}
		
		public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
		{
		}
		
		public override void OnChangeRow(IDPanel SrcObj)
		{
		}
		
		public override void OnSelectingRow(IDPanel SrcObj)
		{
		}
		
		public override void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
		{
		}
		
		public override void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
		{
		}
		
		public override void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
		{
		}
		
		public override void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus)
		{	
		}
		
		public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}
		
		/// <summary>
		/// The before and after database hooks are empty, so Cancel is never set and inserts,
		/// updates, deletes and commits go ahead unchanged.
		/// </summary>
		public override void BeforeFind(IDPanel SrcObj, IDVariant Cancel)
		{
		}		
		
		public override void BeforeInsert(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		
		public override void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		
		public override void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
		{
		}	
		
		public override void BeforeDelete(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		
		public override void AfterInsert(IDPanel SrcObj)
		{
		}
		
		public override void AfterUpdate(IDPanel SrcObj)
		{
		}			
		
		public override void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
		{
		}
		
		public override void AfterDelete(IDPanel SrcObj)
		{
		}
		
		public override void AfterFind(IDPanel SrcObj, IDVariant CmdFind)
		{
		}
		
		public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel)
		{
		}
		
		public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
		{
		}
		
		/// <summary>
		/// Database errors are not handled here; Cancel and Skip stay as received.
		/// </summary>
		public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
		{
		}
		
		public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension,  IDVariant Inline, IDVariant Filename, IDVariant MimeType)
		{
		}
		
		public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
		{ 
		}
		
		/// <summary>
		/// Tab and tree events are left empty; this form contains no tab view or tree.
		/// </summary>
		public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
		{
		}
		
		public override void NodeClick(ATree SrcObj, ATreeNode Node)
		{
		}

		public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
		{
		}
		
		public override void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}
		
		public override void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}

		public override void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}

		public override void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
		{
		}

		public override void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}
		
		public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}

		public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}
		
		/// <summary>
		/// Book formatting and interaction events are left empty; the form contains no book.
		/// </summary>
		public override void OnFormattingSection(OBook SrcObj, int SectionID)
		{
		}
		
		public override void OnAfterFormattingSection(OBook SrcObj, int SectionID)
		{
		}
		
		public override void OnFormattingPage(OBook SrcObj, int PageID)
		{
		}
		
		public override void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
		{
		}
		
		public override void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
		{
		}

		public override void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
		{
		}


		public override void OnConnecting(OBook SrcObj, IDConnection DBConn)
		{
		}
		
		public override void Activated(OBook SrcObj, int ObjID, string BoxName)
		{
		}
		
		public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx)
		{
		}
		
		public override void OnPreview(OBook SrcObj)
		{
		}
		
		/// <summary>
		/// Command-set events are left empty; CmdClickCB handles no commands either.
		/// </summary>
		public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
		{
		}
		
		public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
		{
		}

		public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}
		public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}
		
		/// <summary>
		/// Frame events for collapse, graphs, toolbar rendering and book commands are left empty.
		/// </summary>
		public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
		{
		}
				
		public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
		{
		}
		
		public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options)
		{
		}

		public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
		{
		}
				
		public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}
		
		public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
		{
		}		

		/// <summary>
		/// The only mouse handler that forwards: PAN_CLIENTI clicks go to PAN_CLIENTI_OnMouseClick,
		/// and clicks on other panels are ignored.
		/// </summary>
		public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
			if (SrcObj == PAN_CLIENTI)
			{
				PAN_CLIENTI_OnMouseClick(btn, x, y, xb, yb, c, r, cancel);
			}
		}
                      			
		/// <summary>
		/// Double clicks and clicks on books, trees, graphs and tab views are left empty.
		/// </summary>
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
		/// Column reorder and resize are accepted without handling.
		/// </summary>
		public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
		{
		}
		
		public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
		{
		}
		
		/// <summary>
		/// Drag and drop overrides for panels, trees, books and tab views are all empty; cancel is
		/// never set.
		/// </summary>
		public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
		{
		}
		public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
		{
		}
		
		public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
		{
		}

		public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
		{
		}
		
		public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
		{
		}

		public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
		{
		}
		
		public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
		{
		}

		public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
		{
		}

		/// <summary>
		/// Group expand and collapse events are left empty.
		/// </summary>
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

		/// <summary>
		/// Lookup entries are not changed; RS and the skip and cancel arguments are left as
		/// received.
		/// </summary>
		public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
		{
		}
		
		public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
		{
		}
		
		/// <summary>
		/// Field list visibility changes are accepted without handling; this is the last override.
		/// </summary>
		public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
		{
		}
		
	}
}
