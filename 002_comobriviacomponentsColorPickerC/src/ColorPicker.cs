/*
 * Lets a user pick a colour on a form that keeps one working row of values in its own in-memory
 * store and shows that row in a single panel with a palette and a hue bar. Cell edits tag the
 * group that changed (RGB, HSB or hex). After the commit, that group is clamped and turned into a
 * packed colour, the other groups are derived from it, and UpdateInterface moves the markers and
 * repaints the preview. Palette and hue-bar clicks write HSB values directly and follow the same
 * path. On confirmed unload the colour, or -1 for transparent, is sent to the owner form.
 */
using System;
using com.obrivia.ids;
using com.obrivia.doc;
using com.obrivia.idre;
namespace com.obrivia.components.ColorPickerComp
{
	/// <summary>
	/// A form whose single frame hosts PAN_PARAMETRI. The colour state lives in row 0 of
	/// TBL_PARAMETRI inside the form's own IMDB, not in C# fields, so every handler reads and
	/// writes it through IMDB.Value and IMDB.set_Value.
	/// </summary>
	[Serializable]
	public class ColorPicker:MyWebForm
	{


		/// <summary>
		/// Typed reference to the entry point passed to Init; it is assigned only there. Error
		/// reporting, tracing, roles, timers and form lookup all go through it.
		/// </summary>
		internal MyWebEntryPoint MainFrm;


		/// <summary>
		/// Indexes of the 13 panel fields, which PAN_PARAMETRI_Init sizes with SetSize. Indexes 0–7
		/// are bound to query columns; 8–12 are the unbound palette, markers, hue bar and preview.
		/// </summary>
		const int PFL_PARAMETRI_COLORE = 0;
		const int PFL_PARAMETRI_ROSSO = 1;
		const int PFL_PARAMETRI_VERDE = 2;
		const int PFL_PARAMETRI_BLU = 3;
		const int PFL_PARAMETRI_TONALITA = 4;
		const int PFL_PARAMETRI_SATURAZIONE = 5;
		const int PFL_PARAMETRI_LUMINOSITA = 6;
		const int PFL_PARAMETRI_TRASPARENTE = 7;
		/// <summary>
		/// In layout index 1 the palette area is 255 × 255, which is why the click and marker
		/// formulas divide and multiply by 255.
		/// </summary>
		const int PFL_PARAMETRI_PALETTA = 8;
		const int PFL_PARAMETRI_SELETTCOLORE = 9;
		const int PFL_PARAMETRI_SELETTTONALI = 10;
		/// <summary>
		/// The hue bar is 20 wide and 255 high in layout index 1; its vertical position maps to hue
		/// values from 0 to 360.
		/// </summary>
		const int PFL_PARAMETRI_BARRATONALIT = 11;
		const int PFL_PARAMETRI_ANTEPRCOLORE = 12;
		/// <summary>
		/// Index of the panel's only query (SetSize to 1 in PAN_PARAMETRI_InitQueries), passed to
		/// SetFieldPanel and SetQueryIMDB.
		/// </summary>
		const int PPQRY_PARAMETRI1 = 0;

		/// <summary>
		/// The one panel on the form. It is created in Init and placed in Frames[1], and the event
		/// routers at the end of the class compare against this reference to dispatch.
		/// </summary>
		internal IDPanel PAN_PARAMETRI;

		/// <summary>
		/// Builds the schema of the three in-memory tables this form uses. It must run on a new
		/// IMDBObj before the panel binds to it, which SetMainFrm and SetSubMainFrm both ensure.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
			Init_TBL_PARAMETRI(IMDB);
			Init_PQRY_PARAMETRI1(IMDB);
			Init_PQRY_PARAMETRI1_RS(IMDB);
		}

		/// <summary>
		/// Declares the nine-field working table and adds its single row, which every handler
		/// addresses as row 0. The sizes 3, 6 and 2 match the panel field lengths in
		/// PAN_PARAMETRI_InitFields. COLONOMEOGGE, the packed colour with size 10, has no panel
		/// field of its own.
		/// </summary>
		static void Init_TBL_PARAMETRI(IMDBObj IMDB)
		{
			// The field count of 9 must equal the number of set_FldCode calls below; adding a
			// field means raising it.
			IMDB.set_TblNumField(IMDBDef1.TBL_PARAMETRI,9);
			IMDB.set_TblCode(IMDBDef1.TBL_PARAMETRI,"TBL_PARAMETRI");

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,"ROSSNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,"VERDNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,"BLUNOMEOGGET");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,1,3,0);

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,"TONANOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,"SATUNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,"LUMINOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,"COLOEXNOMOGG");
			// The hex field gets first parameter 5 instead of 1 and length 6, matching the six
			// characters that IDL.Right keeps in SetColor and the Update methods.
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,5,6,0);

			// Packed colour that every conversion passes through. It is not among the query
			// columns, so the panel never edits it directly; it changes only through SetColor and
			// the UpdateFrom methods.
			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,"COLONOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,1,10,0);

			// Transparency flag stored as -1 or 0, matching the value list on
			// PFL_PARAMETRI_TRASPARENTE. While it is true, SetColor leaves the other values as
			// they were.
			IMDB.set_FldCode(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,"TRASNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,1,2,0);

			// Creates the single row that all later reads and writes address as row 0.
			IMDB.TblAddNew(IMDBDef1.TBL_PARAMETRI,0);
		}

		/// <summary>
		/// Declares the panel query's eight columns: the same fields as TBL_PARAMETRI without the
		/// packed colour, with saturation and brightness placed before hue.
		/// </summary>
		static void Init_PQRY_PARAMETRI1(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_PARAMETRI1,8);
			IMDB.set_TblCode(IMDBDef1.PQRY_PARAMETRI1,"PQRY_PARAMETRI1");

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_ROSSNOMEOGGE,"ROSSNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_ROSSNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_VERDNOMEOGGE,"VERDNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_VERDNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_BLUNOMEOGGET,"BLUNOMEOGGET");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_BLUNOMEOGGET,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_SATUNOMEOGGE,"SATUNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_SATUNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_LUMINOMEOGGE,"LUMINOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_LUMINOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_TONANOMEOGGE,"TONANOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_TONANOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_COLOEXNOMOGG,"COLOEXNOMOGG");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_COLOEXNOMOGG,5,6,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_TRASNOMEOGGE,"TRASNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1,IMDBDef1.PQSL_PARAMETRI1_TRASNOMEOGGE,1,2,0);

			// Unlike the result-set table below, this query table gets one row at init.
			IMDB.TblAddNew(IMDBDef1.PQRY_PARAMETRI1,0);
		}

		/// <summary>
		/// Declares the result set that COLORPICKER_PARAMETRI1 fills with rows linked to
		/// TBL_PARAMETRI. It gets no row here because that method truncates and rebuilds it.
		/// </summary>
		static void Init_PQRY_PARAMETRI1_RS(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_PARAMETRI1_RS,8);
			IMDB.set_TblCode(IMDBDef1.PQRY_PARAMETRI1_RS,"PQRY_PARAMETRI1_RS");

			// The positions 0–7 implied by this declaration order are the positions
			// COLORPICKER_PARAMETRI1 links, so reordering one list means reordering the other.
			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_ROSSNOMEOGGE,"ROSSNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_ROSSNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_VERDNOMEOGGE,"VERDNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_VERDNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_BLUNOMEOGGET,"BLUNOMEOGGET");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_BLUNOMEOGGET,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_SATUNOMEOGGE,"SATUNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_SATUNOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_LUMINOMEOGGE,"LUMINOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_LUMINOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_TONANOMEOGGE,"TONANOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_TONANOMEOGGE,1,3,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_COLOEXNOMOGG,"COLOEXNOMOGG");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_COLOEXNOMOGG,5,6,0);

			IMDB.set_FldCode(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_TRASNOMEOGGE,"TRASNOMEOGGE");
			IMDB.SetFldParams(IMDBDef1.PQRY_PARAMETRI1_RS,IMDBDef1.PQSL_PARAMETRI1_TRASNOMEOGGE,1,2,0);

		}

		/// <summary>
		/// Builds the form's private store at once through SetMainFrm; Init is still needed
		/// afterwards to create the panel.
		/// </summary>
		public ColorPicker(MyWebEntryPoint w, IMDBObj imdb):base()
		{
			SetMainFrm(w, imdb);
		}

		/// <summary>
		/// Gives the form its own IMDBObj sized like the entry point's store, initializes the three
		/// tables, links the store to the entry point's store as master, then calls the base. Each
		/// call creates a new store, so values held in an earlier one are not carried over.
		/// </summary>
		public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB=new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}

		/// <summary>
		/// Same store setup as SetMainFrm, used when the form is hosted as a sub-form. Both paths
		/// must build the same tables, because Init binds the panel to whichever store was made.
		/// </summary>
		public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB=new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}

		/// <summary>
		/// Parameterless constructor that does not build IMDB itself. SetMainFrm or SetSubMainFrm
		/// must supply it before Init, which binds the panel to IMDB in PAN_PARAMETRI_InitQueries
		/// and SetDOIMDB.
		/// </summary>
		public ColorPicker():base()
		{
		}

		/// <summary>
		/// Builds the form in this order: frame and panel layout, field definitions and query
		/// binding, frame wiring, roles and timers, the initial colour from IntFormLoad, and the
		/// first UpdateControls. flMulti registers the form with the entry point as one of several
		/// instances, and flSubForm skips the final resize.
		/// </summary>
		public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			int k;

			// MainFrm is assigned first because later steps here read it, such as AddMultipleForm,
			// VisualStyleList and GlbPanelFlags.
			MainFrm = ((MyWebEntryPoint) w);
			base.Init(w, flMulti, flSubForm);
			// FormIdx identifies this form to AddMultipleForm, the command object, roles and
			// timers below, so it is set before any of them.
			FormIdx=MyGlb.FRM_COLORPICKER;

			if (flMulti)
			MainFrm.AddMultipleForm(this, flSubForm);

			// The entry point's InitializingQueries flag is saved here and forced true while the
			// panel's fields and queries are built. It is cleared after that and restored to the
			// saved value at the very end of Init.
			bool saveInitializingQueries= MainFrm.InitializingQueries;
			MainFrm.InitializingQueries=true;

			RTCGuid="5B478901-DE2F-4FFF-B292-7DA6DC500104";
			ResModeW=1;
			ResModeH=1;
			iVisualFlags=-3099;
			// Design size is 424 × 302. Frame 1 below is 424 × 276, and OrgWidth and OrgHeight are
			// later derived from the frame, not from these values.
			DesignWidth=424;
			DesignHeight=302;
			Caption=new IDVariant("Color Picker");
			// The array has length 2 so the single frame sits at index 1. Index 0 stays null, and
			// every loop below starts at k = 1.
			Frames=new AFrame[2];
			Frames[1] = new AFrame(1);
			Frames[1].Parent=this;
			Frames[1].Width=424;
			Frames[1].Height=276;
			Frames[1].FrHidden=true;
			Frames[1].Caption="Parametri";
			Frames[1].Parent=this;
			Frames[1].FixedHeight=276;
			// The panel is created with frame index 1 and then installed as the frame's content.
			PAN_PARAMETRI=new IDPanel(w, this, 1, "PAN_PARAMETRI");
			Frames[1].Content = PAN_PARAMETRI;
			PAN_PARAMETRI.Lockable=false;
			PAN_PARAMETRI.iLocked=false;
			PAN_PARAMETRI.set_VisualFlag(8192,true);
			PAN_PARAMETRI.MouseClickEventDef=7;
			PAN_PARAMETRI.VS=MainFrm.VisualStyleList;

			//RTCGuid for GUI Layout
			PAN_PARAMETRI.SetRect(-2,0,0,0,0,416,252,0,0);
			// Panel-level geometry is set for indexes -2 and -1 before any field exists; field
			// geometry follows in PAN_PARAMETRI_InitFields.
			PAN_PARAMETRI.SetRTCGuid(-1,0,"C0EA5C5C-653C-49B9-8223-691652CABE40");
			PAN_PARAMETRI.SetRect(-1,0,0,0,0,460,156,3,3);
			PAN_PARAMETRI.set_VisualStyle(-1,0,1);
			PAN_PARAMETRI.SetHeaderSize(-1,0,0,32);

			// Panel-wide flags combine the entry point's GlbPanelFlags with the fixed terms
			// listed, passing -1 as the last argument. UpdateInterface instead passes 1 when it
			// changes single field flags.
			PAN_PARAMETRI.SetFlags(-1,0,MainFrm.GlbPanelFlags | (262144) | (1048576) | (2097152) | (16777216) | (33554432) | (131072) | 2 | 1,-1);
			PAN_PARAMETRI.InitStatus=1;

			// The order matters. PAN_PARAMETRI_Init sizes the field array to 13 before InitFields
			// sets positions and bindings, and InitQueries maps those already-bound fields to IMDB
			// columns.
			PAN_PARAMETRI_Init();
			PAN_PARAMETRI_InitFields();
			PAN_PARAMETRI_InitQueries();

			HelpFile="";

			MainFrm.InitializingQueries=false;

			// On a smartphone the form is undocked and both resize modes change from 1 to 3.
			if (MainFrm.IsSmartPhone())
			{
				DockType=0;
				Docked=false;
				ResModeW=3;
				ResModeH=3;
			}

			// First pass over the frames wires each content object to the entry point and to this
			// form. Frames[1] holds PAN_PARAMETRI, so the IDPanel branch lays it out and hands it
			// IMDB.
			for (k=1; k<Frames.Length; k++)
			{
				if (Frames[k].Content is IDPanel)
				{
					Frames[k].Content.MainFrm=w;
					Frames[k].Content.Parent=this;
					((IDPanel) Frames[k].Content).CalcLayout();
					((IDPanel) Frames[k].Content).SetDOIMDB(IMDB);
				}

				if (Frames[k].Content is OBook)
				Frames[k].Content.MainFrm=w;

				if (!(Frames[k].Content == null))
				{
					// Whether frame content can collapse follows the entry point's
					// UseCollapsableFrames parameter, not a per-form setting.
					Frames[k].Content.Collapsable=w.ParamsObj().UseCollapsableFrames;
				}

				// HasCaptionToolbar of -1 means not yet decided. Only then is the command object
				// asked, keyed by form index, frame index and content code.
				if (Frames[k].Content != null && Frames[k].HasCaptionToolbar == -1)
				{
					Frames[k].HasCaptionToolbar=MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[k].Index, Frames[k].Content.Code);
				}

			}

			// Second pass, kept separate so it starts only after the first pass has finished for
			// every frame; it calls UpdateSubFrame on each field of each panel.
			for (k=1; k<Frames.Length; k++)
			{
				if (Frames[k].Content is IDPanel)
				{
					for (int i=0; i<((IDPanel) Frames[k].Content).UFields(); i++)
					{
						((IDPanel) Frames[k].Content).bFields(i).UpdateSubFrame();
					}
				}
			}

			// Third pass selects page 1 on any frame whose content is a tab view.
			for (k=1; k<Frames.Length; k++)
			{
				if (Frames[k].Content is OTabView)
				{
					(Frames[k].Content as OTabView).SelectTab(1, true);
				}
			}

			//	Calcolo delle dimensioni originali della form
			OrgWidth=Frames[1].Width + GetPadding(false);
			// The original size is frame 1's 424 × 276 plus the padding from GetPadding, with
			// false used for width and true for height.
			OrgHeight=Frames[1].Height + GetPadding(true);

			FocusPriority=0;
			ActiveElement="";
			// Roles and timers are applied before IntFormLoad, so the initial SetColor runs on a
			// form whose role settings are already in place.
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);
			// Sets the starting colour through SetColor, which fills every value in row 0 and
			// positions the markers.
			IntFormLoad();

			// Sub-forms keep their host's size. A top-level form is resized to the screen unless
			// it opens as a true popup with a non-zero OpenAs.
			if (!(flSubForm))
			{
				if (!(MainFrm.ParamsObj().TruePopup) || OpenAs == 0)
				Resize(w.ScreenW(), w.ScreenH());
			}

			// JustLoaded makes the UpdateControls call below rebuild the result set whatever
			// TblModified reports.
			JustLoaded=true;
			UpdateControls();
			MainFrm.InitializingQueries=saveInitializingQueries;
		}

		public override void CmdClickCB(int CmdIdx)
		{
		}

		public override void TimerTickCB(int TimerIdx)
		{
		}

		/// <summary>
		/// Refreshes the panel. When TBL_PARAMETRI reports a change, or on the first call after
		/// Init, COLORPICKER_PARAMETRI1 rebuilds the result set before UpdatePanel draws it.
		/// Failures are logged to the trace object, and JustLoaded is cleared and the caption set
		/// even then.
		/// </summary>
		public override void UpdateControls()
		{
			try
			{
				// The second argument, 1, is passed to TblModified as is; JustLoaded covers the
				// first display after Init.
				if ((IMDB.TblModified(IMDBDef1.TBL_PARAMETRI,1) || JustLoaded))
				COLORPICKER_PARAMETRI1();
				PAN_PARAMETRI.UpdatePanel(MainFrm);
			}
			catch (Exception exc)
			{
				MainFrm.DTTObj.AddException("", "ColorPicker.UpdateControls", "Exception during UpdateControls", exc);
			}
			JustLoaded=false;
			DOSetCaption();
			// The base UpdateControls runs last, after this form's own refresh.
			base.UpdateControls();
		}

		/// <summary>
		/// Gives IntEndModal the caller index, the result and a fresh ICancel. If ICancel comes
		/// back true and MainFrm is set, an info trace records that the form cancelled further
		/// processing.
		/// </summary>
		public override void EndModal(int CallerIdx, bool flRis)
		{
			IDVariant ICancel;
			ICancel=new IDVariant();
			IntEndModal(new IDVariant((long)CallerIdx), new IDVariant(flRis), ICancel);
			if (ICancel.isTrue() && !(MainFrm == null))
			{
				MainFrm.DTTObj.AddMsg(TraceType.TRACE_INFO, RTCGuid, MyGlb.WRN_EVENT_ABORTED, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
			}
		}

		/// <summary>
		/// The form has no books, so lookup by code returns null for every code.
		/// </summary>
		public override CIDREObj SearchBook(string Code)
		{
			return null;
		}

		/// <summary>
		/// Type test for callers that hold the form as object; subclasses of ColorPicker also
		/// return true.
		/// </summary>
		public static bool IsMyInstance(object obj)
		{
			if (obj is ColorPicker)
			 return true; 
			return false;
		}
		/// <summary>
		/// Returns the simple type name, or the namespace-qualified name when FullName is true.
		/// </summary>
		public static string GetClassName(bool FullName)
		{
			if (!FullName)
			return typeof (ColorPicker).Name; 
			return typeof (ColorPicker).FullName;
		}
		/// <summary>
		/// Load step that starts the picker at white. Any error goes to ErrObj.ProcError tagged
		/// "Load" instead of propagating out of Init.
		/// </summary>
		private void IntFormLoad()
		{
			try
			{
				// RGB gets 255 for each channel plus the same fourth argument, 100, that
				// UpdateFromRGB passes. The IDVariant wrapping only turns the constants into ints.
				SetColor(new IDVariant(Glb.RGB((new IDVariant(255)).intValue(), (new IDVariant(255)).intValue(), (new IDVariant(255)).intValue(), (new IDVariant(100)).intValue())));
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","Load", exc);
			}
		}

		/// <summary>
		/// Unload hook. When the user confirms, the chosen colour is sent to the owner form as a
		/// "SetColor" message with no document. Cancel is never written, so unload is not blocked
		/// here.
		/// </summary>
		public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
		{
			WebForm IOForm=null;
			try
			{
				if ((Confirm.booleanValue()))
				{
					// Owner is converted to an int form index and looked up among the live forms.
					// If no such form is found, nothing is sent.
					IOForm=MainFrm.GetFormByIndex((new IDVariant(Owner)).intValue(), MainFrm.GetLiveForms());
					if (!(IOForm == null))
					{
						// Transparency takes precedence: when TRASNOMEOGGE is true the payload is
						// -1, the same value SetColor accepts as transparent. Otherwise the
						// payload is the packed colour from COLONOMEOGGE.
						IOForm.SendMessage(new IDVariant("SetColor"), this, (IDDocument) null, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())? new IDVariant(-1): IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0));
						}
				}
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","Unload", exc);
			}
		}

		/// <summary>
		/// Panel click handler. A click on the palette or on its marker sets saturation from X and
		/// brightness from Y, and a click on the hue bar sets hue from Y. Both clear transparency,
		/// then UpdateFromHSB clamps and converts and UpdateInterface moves the markers. Clicks on
		/// other columns do nothing.
		/// </summary>
		private void PAN_PARAMETRI_OnMouseClick(IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant Column, IDVariant Row, IDVariant Cancel)
		{
			try
			{
				// The marker lies over the palette, so a click on it is handled as a palette click
				// using the palette's own rectangle.
				if ((Column.equals(new IDVariant(PFL_PARAMETRI_PALETTA)) || Column.equals(new IDVariant(PFL_PARAMETRI_SELETTCOLORE))))
				{
					// Saturation = 100 × (X − paletteLeft − 4) / 255. With palette left 120 and X
					// = 175: 175 − 120 − 4 = 51, and 100 × 51 / 255 = 20. An offset past 255, such
					// as 300, gives about 118, which UpdateFromHSB clamps to 100.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0, IDL.Div(IDL.Mul(new IDVariant(100), IDL.Sub(IDL.Sub(X, new IDVariant(PAN_PARAMETRI.ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,0,1))), new IDVariant(4))), new IDVariant(255)));
					// Brightness = 100 × (255 − (Y − paletteTop − 4)) / 255, so the top of the
					// palette is bright and the bottom dark. With top 8 and Y = 63: 63 − 8 − 4 =
					// 51, 255 − 51 = 204, and 100 × 204 / 255 = 80.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0, IDL.Div(IDL.Mul(new IDVariant(100), IDL.Sub(new IDVariant(255), IDL.Sub(IDL.Sub(Y, new IDVariant(PAN_PARAMETRI.ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,1,1))), new IDVariant(4)))), new IDVariant(255)));
					// Picking from the palette always leaves transparent mode, so UpdateInterface
					// turns the data-field flags back on.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0,(new IDVariant(0)));
					UpdateFromHSB();
					UpdateInterface();
				}
				else if (Column.equals(new IDVariant(PFL_PARAMETRI_BARRATONALIT)))
				{
					// Hue = 360 × (255 − (Y − barTop − 4)) / 255, so the top of the bar is 360 and
					// the bottom 0. With top 8 and Y = 97: 97 − 8 − 4 = 85, 255 − 85 = 170, and
					// 360 × 170 / 255 = 240.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0, IDL.Div(IDL.Mul(new IDVariant(360), IDL.Sub(new IDVariant(255), IDL.Sub(IDL.Sub(Y, new IDVariant(PAN_PARAMETRI.ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,1,1))), new IDVariant(4)))), new IDVariant(255)));
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("Palette"), new IDVariant(-1));
					// A hue click clears transparency just as a palette click does.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0,(new IDVariant(0)));
					UpdateFromHSB();
					UpdateInterface();
				}
			}
			catch (Exception exc)
			{
				// Errors from the click maths or the conversions are reported under
				// "ParametriOnMouseClick" and do not reach the panel.
				MainFrm.ErrObj.ProcError("ColorPicker","ParametriOnMouseClick", exc);
			}
		}

		/// <summary>
		/// Called for each edited cell through PAN_PARAMETRI_ValidateCell. It only records which
		/// group the edited column belongs to, by setting a panel tag to -1; the conversion waits
		/// for PAN_PARAMETRI_AfterCommit. Edits to the transparency column set no tag.
		/// </summary>
		private void PAN_PARAMETRI_OnUpdatingRow(IDVariant Column, IDVariant FieldModified, IDVariant FieldWasModified, IDVariant RowWasModified, IDVariant Inserting, IDVariant Cancel)
		{
			try
			{
				// Red, green or blue marks the RGB group; saturation, brightness or hue marks HSB;
				// the hex field marks EX.
				if ((Column.equals(new IDVariant(PFL_PARAMETRI_ROSSO)) || Column.equals(new IDVariant(PFL_PARAMETRI_VERDE)) || Column.equals(new IDVariant(PFL_PARAMETRI_BLU))))
				{
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("RGB"), new IDVariant(-1));
				}
				else if ((Column.equals(new IDVariant(PFL_PARAMETRI_SATURAZIONE)) || Column.equals(new IDVariant(PFL_PARAMETRI_LUMINOSITA)) || Column.equals(new IDVariant(PFL_PARAMETRI_TONALITA))))
				{
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("HSB"), new IDVariant(-1));
				}
				else if ((Column.equals(new IDVariant(PFL_PARAMETRI_COLORE))))
				{
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("EX"), new IDVariant(-1));
				}
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","ParametriOnUpdatingRow", exc);
			}
		}

		/// <summary>
		/// After a commit, each tag found at -1 is reset to 0 and its conversion runs in the fixed
		/// order RGB, HSB, hex, each starting from what the previous one wrote. UpdateInterface
		/// then runs whether or not any tag was set, which is how a transparency change takes
		/// effect.
		/// </summary>
		private void PAN_PARAMETRI_AfterCommit(IDVariant RowsUpdated, IDVariant RowsInErrors)
		{
			try
			{
				// Resetting a tag to 0 before converting keeps it from firing again on the next
				// commit.
				if (((WebFrame) PAN_PARAMETRI).GetTag(new IDVariant("RGB")).equals((new IDVariant(-1)), true))
				{
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("RGB"), new IDVariant(0));
					UpdateFromRGB();
				}
				if (((WebFrame) PAN_PARAMETRI).GetTag(new IDVariant("HSB")).equals((new IDVariant(-1)), true))
				{
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("HSB"), new IDVariant(0));
					UpdateFromHSB();
				}
				if (((WebFrame) PAN_PARAMETRI).GetTag(new IDVariant("EX")).equals((new IDVariant(-1)), true))
				{
					((WebFrame) PAN_PARAMETRI).SetTag(new IDVariant("EX"), new IDVariant(0));
					UpdateFromEX();
				}
				// Runs after all conversions, so the preview and markers show the final values.
				UpdateInterface();
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","ParametriAfterCommit", exc);
			}
		}

		/// <summary>
		/// Public entry to load a colour. -1 sets transparent and keeps the stored values. Any
		/// other value becomes the packed colour and is split into hex, red, green, blue, hue, and
		/// saturation and brightness scaled by 100. Returns 0, or -1 after logging an error.
		/// </summary>
		public int SetColor(IDVariant Colore)
		{
			try
			{
				if ((Colore.equals((new IDVariant(-1)), true)))
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0,(new IDVariant(-1)));
				}
				else
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0,(new IDVariant(0)));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0,(new IDVariant(Colore)));
					// Hex is the last six characters of GetWebColor, so anything before them is
					// dropped; UpdateFromEX adds "#" back before parsing.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,0, IDL.Right(new IDVariant(Glb.GetWebColor(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(6)));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0,(new IDVariant(Glb.GetColorRed(Colore.intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0,(new IDVariant(Glb.GetColorGreen(Colore.intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0,(new IDVariant(Glb.GetColorBlue(Colore.intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0,(new IDVariant(Glb.GetColorHue(Colore.intValue()))));
					// Saturation and brightness are multiplied by 100 onto the 0–100 scale that
					// UpdateFromHSB clamps and then divides back by 100.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0,(new IDVariant(IDL.Mul(new IDVariant(Glb.GetColorSaturation(Colore.intValue())), new IDVariant(100)), 1)));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0,(new IDVariant(IDL.Mul(new IDVariant(Glb.GetColorBrightness(Colore.intValue())), new IDVariant(100)), 1)));
				}
				// Runs in both branches, so switching to transparent also updates the field flags.
				UpdateInterface();
				return 0;
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","SetColor", exc);
				// -1 tells the caller that the colour was not fully applied; the error has already
				// been logged.
				return -1;
			}
		}

		/// <summary>
		/// Clamps red, green and blue to 0–255 one by one (300 becomes 255, −5 becomes 0) and packs
		/// them into COLONOMEOGGE. It then derives hex, hue, saturation and brightness from the
		/// packed value so all groups agree. Returns 0, or −1 after logging.
		/// </summary>
		private int UpdateFromRGB()
		{
			try
			{
				// Only one of the two bounds can apply to a channel, hence the else-if; values
				// already in range are left untouched.
				if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0).compareTo(new IDVariant(255), true) > 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0,(new IDVariant(255)));
				}
				else if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0).compareTo(new IDVariant(0), true) < 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0,(new IDVariant(0)));
				}
				if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0).compareTo(new IDVariant(255), true) > 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0,(new IDVariant(255)));
				}
				else if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0).compareTo(new IDVariant(0), true) < 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0,(new IDVariant(0)));
				}
				if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0).compareTo(new IDVariant(255), true) > 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0,(new IDVariant(255)));
				}
				else if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0).compareTo(new IDVariant(0), true) < 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0,(new IDVariant(0)));
				}
				// The packing reads the clamped values back from IMDB, not the values as edited.
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0,(new IDVariant(Glb.RGB(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0).intValue(), IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0).intValue(), IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0).intValue(), (new IDVariant(100)).intValue()))));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,0, IDL.Right(new IDVariant(Glb.GetWebColor(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(6)));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0,(new IDVariant(Glb.GetColorHue(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0,(new IDVariant(IDL.Mul(new IDVariant(Glb.GetColorSaturation(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(100)), 1)));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0,(new IDVariant(IDL.Mul(new IDVariant(Glb.GetColorBrightness(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(100)), 1)));
				return 0;
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","UpdateFromRGB", exc);
				return -1;
			}
		}

		/// <summary>
		/// Clamps saturation and brightness to 0–100 and hue to 0–360, then builds the packed
		/// colour with Glb.HSB from hue and the two percentages divided by 100. Hex, red, green and
		/// blue are derived from the result. Hue, saturation and brightness are not rewritten, so
		/// they stay exactly as clamped.
		/// </summary>
		private int UpdateFromHSB()
		{
			try
			{
				if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0).compareTo(new IDVariant(100), true) > 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0,(new IDVariant(100)));
				}
				else if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0).compareTo(new IDVariant(0), true) < 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0,(new IDVariant(0)));
				}
				if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0).compareTo(new IDVariant(100), true) > 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0,(new IDVariant(100)));
				}
				else if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0).compareTo(new IDVariant(0), true) < 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0,(new IDVariant(0)));
				}
				// Both 0 and 360 are allowed; the top of the hue bar yields exactly 360.
				if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0).compareTo(new IDVariant(360), true) > 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0,(new IDVariant(360)));
				}
				else if (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0).compareTo(new IDVariant(0), true) < 0)
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0,(new IDVariant(0)));
				}
				// Example: hue 240, saturation 20 and brightness 80 give Glb.HSB(240, 0.2, 0.8).
				// ToFloat converts the stored values before dividing, so the percentages become
				// fractions.
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0,(new IDVariant(Glb.HSB(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0).intValue(), IDL.Div(IDL.ToFloat(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0)), new IDVariant(100)).dblValue(), IDL.Div(IDL.ToFloat(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0)), new IDVariant(100)).dblValue()))));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,0, IDL.Right(new IDVariant(Glb.GetWebColor(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(6)));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0,(new IDVariant(Glb.GetColorRed(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0,(new IDVariant(Glb.GetColorGreen(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
				IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0,(new IDVariant(Glb.GetColorBlue(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
				return 0;
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","UpdateFromHSB", exc);
				return -1;
			}
		}

		/// <summary>
		/// Parses the hex field: "#" is prepended and Glb.WebColorToInt returns the packed colour,
		/// from which the RGB and HSB values are derived. If any step throws, the inner catch
		/// rewrites the hex field from the packed colour then stored. Returns 0, or −1 only if that
		/// recovery also fails.
		/// </summary>
		private int UpdateFromEX()
		{
			try
			{
				try
				{
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0,(new IDVariant(Glb.WebColorToInt((IDL.Add(new IDVariant("#"), IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,0))).stringValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0,(new IDVariant(Glb.GetColorRed(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0,(new IDVariant(Glb.GetColorGreen(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0,(new IDVariant(Glb.GetColorBlue(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0,(new IDVariant(Glb.GetColorHue(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue()))));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0,(new IDVariant(IDL.Mul(new IDVariant(Glb.GetColorSaturation(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(100)), 1)));
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0,(new IDVariant(IDL.Mul(new IDVariant(Glb.GetColorBrightness(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(100)), 1)));
				}
				catch (Exception)
				{
					// When parsing throws, COLONOMEOGGE still holds the previous colour, so the
					// hex field reverts to that colour's code and the other values stay as they
					// were.
					IMDB.set_Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,0, IDL.Right(new IDVariant(Glb.GetWebColor(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue())), new IDVariant(6)));
				}
				return 0;
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","UpdateFromEX", exc);
				return -1;
			}
		}

		/// <summary>
		/// Shows row 0 in the panel. The hex field and the six component fields get flag value 0
		/// when transparent and 1 otherwise. When not transparent, the preview takes the colour,
		/// the palette background takes the pure hue, and both markers move. In transparent mode
		/// backgrounds and markers keep their last state.
		/// </summary>
		private int UpdateInterface()
		{
			try
			{
				// The transparency field is left out of this list, so it stays usable in both
				// modes.
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA, (IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue())?0:1, 1);
				if (!(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0).booleanValue()))
				{
					PAN_PARAMETRI.set_BackgroundColor(PFL_PARAMETRI_ANTEPRCOLORE, IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLONOMEOGGE,0).intValue());
					// HSB(hue, 1, 1) is the colour of the current hue at full saturation and
					// brightness. It becomes the background of the palette field, which also
					// carries the bgGradient.png image.
					PAN_PARAMETRI.set_BackgroundColor(PFL_PARAMETRI_PALETTA, new IDVariant(Glb.HSB(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0).intValue(), (new IDVariant(1)).dblValue(), (new IDVariant(1)).dblValue())).intValue());
					// Hue marker Y = barTop − 4 + 255 − hue × 255 / 360. For hue 240, 240 × 255 /
					// 360 = 170, so Y = 8 − 4 + 85 = 89, which is 8 pixels above the click Y of 97
					// that produced that hue. Hue 360 gives 4, the marker's initial Y.
					PAN_PARAMETRI.set_ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,1,1, IDL.Sub(IDL.Add(IDL.Sub(new IDVariant(PAN_PARAMETRI.ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,1,1)), new IDVariant(4)), new IDVariant(255)), IDL.Div(IDL.Mul(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0), new IDVariant(255)), new IDVariant(360))).intValue());
					// Palette marker Y = paletteTop − 5 + 255 − brightness × 255 / 100. For
					// brightness 80 the product is 204, so Y = 8 − 5 + 51 = 54, which is 9 pixels
					// above the click Y of 63. Brightness 100 gives 3, the marker's initial Y.
					PAN_PARAMETRI.set_ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,1,1, IDL.Sub(IDL.Add(IDL.Sub(new IDVariant(PAN_PARAMETRI.ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,1,1)), new IDVariant(5)), new IDVariant(255)), IDL.Div(IDL.Mul(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0), new IDVariant(255)), new IDVariant(100))).intValue());
					// Palette marker X = paletteLeft − 5 + saturation × 255 / 100. For saturation
					// 20 the product is 51, so X = 120 − 5 + 51 = 166, which is 9 pixels left of
					// the click X of 175. Saturation 0 gives 115, the marker's initial X.
					PAN_PARAMETRI.set_ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,0,1, IDL.Add(IDL.Sub(new IDVariant(PAN_PARAMETRI.ObjRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,0,1)), new IDVariant(5)), IDL.Div(IDL.Mul(IMDB.Value(IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0), new IDVariant(255)), new IDVariant(100))).intValue());
				}
				return 0;
			}
			catch (Exception exc)
			{
				MainFrm.ErrObj.ProcError("ColorPicker","UpdateInterface", exc);
				return -1;
			}
		}

		/// <summary>
		/// Rebuilds PQRY_PARAMETRI1_RS. It is emptied, then one row is added per TBL_PARAMETRI row
		/// and linked to it as a whole and field by field, so the panel works on the working table
		/// through the result set. The single row from Init_TBL_PARAMETRI gives one linked row; an
		/// empty table gives none.
		/// </summary>
		private void COLORPICKER_PARAMETRI1()
		{
			IMDB.TblTruncate(IMDBDef1.PQRY_PARAMETRI1_RS);
			IMDB.TblMoveFirst(IMDBDef1.TBL_PARAMETRI,0);
			// The loop test also handles an empty table: nothing is added and the result set stays
			// empty.
			while (!IMDB.Eof(IMDBDef1.TBL_PARAMETRI,0))
			{
				IMDB.TblAddNew(IMDBDef1.PQRY_PARAMETRI1_RS,0);

				IMDB.TblLinkRow(IMDBDef1.PQRY_PARAMETRI1_RS,0,IMDBDef1.TBL_PARAMETRI,0);
				// Link positions 0–7 must follow the field order declared in
				// Init_PQRY_PARAMETRI1_RS: red, green, blue, saturation, brightness, hue, hex,
				// transparency.
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,0,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,1,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,2,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,3,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,4,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,5,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,6,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG,0);
				IMDB.TblLinkField(IMDBDef1.PQRY_PARAMETRI1_RS,7,0,IMDBDef1.TBL_PARAMETRI,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE,0);
				IMDB.TblMoveNext(IMDBDef1.TBL_PARAMETRI,0);

				// On reaching the end, the working table's cursor is put back on its first row
				// before the loop is left.
				if (IMDB.Eof(IMDBDef1.TBL_PARAMETRI,0))
				{
					IMDB.TblMoveFirst(IMDBDef1.TBL_PARAMETRI,0);
					break;
				}
			}

			// The result set's cursor is also placed on its first row for the panel.
			IMDB.TblMoveFirst(IMDBDef1.PQRY_PARAMETRI1_RS,0);
		}

		public override void Form_Activate()
		{
		}

		public override void Form_Deactivate(IDVariant Cancel)
		{
		}

		/// <summary>
		/// Receives the caller index and result from EndModal; setting Cancel true here makes
		/// EndModal log the cancellation.
		/// </summary>
		private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
		{

		}

		public override void OnChangeDocument(IDDocument OldDocument)
		{

		}

		/// <summary>
		/// Incoming messages are ignored. Callers set the colour through the public SetColor, and
		/// the form itself sends "SetColor" to its owner on unload.
		/// </summary>
		public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
		{

		}

		private void PAN_PARAMETRI_CellActivated(IDVariant ColIndex, IDVariant Cancel)
		{

		}

		/// <summary>
		/// Single-cell validation reuses OnUpdatingRow to tag the edited group. ColIndex maps to
		/// Column, CellModified to FieldModified and IsInsert to Inserting. Any exception escaping
		/// that call is discarded here.
		/// </summary>
		private void PAN_PARAMETRI_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
			try
			{
				PAN_PARAMETRI_OnUpdatingRow(ColIndex, CellModified, FldWasModified, RowWasModified, IsInsert, Cancel);
			}
			catch (Exception)
			{
			}
		}

		private void PAN_PARAMETRI_ValidateRow(IDVariant Cancel)
		{

		}

		/// <summary>
		/// Defines the 13 panel fields, with no frozen columns or rows; each field gets a runtime
		/// identifier, header, style and flags. Fields 8–12 have empty headers, and four of them
		/// carry images; the preview has none, since its colour comes from UpdateInterface.
		/// </summary>
		private void PAN_PARAMETRI_Init()
		{
			PAN_PARAMETRI.SetSize(0,0) ; //FROZENCOLS
			PAN_PARAMETRI.SetSize(1,0) ; //FROZENROWS
			PAN_PARAMETRI.SetSize(PAN_PARAMETRI.SF_FIELDS,13) ; //FIELDS

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,"29804FF8-A3F1-40E8-8ABA-3BCE95D167A7");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,"Colore#");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,6);
			// The hex field's flag value leaves out the 131072 and 65536 terms that the numeric
			// fields include.
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,33554432 ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,"9E1F1C81-68EC-4A62-8D28-6CE1F2D7B635");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,"Rosso");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,6);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,33554432 ^ (131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,"A729A022-4AFB-4C34-BA91-CFB42784FFF9");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,"Verde");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,6);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,33554432 ^ (131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,"99D5FE01-8F63-434D-B695-15A58563E333");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,"Blu");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,6);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,33554432 ^ (131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,"DFFDAA08-CBC0-45A7-BBE9-F27E5101B0E4");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,"Tonalità");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,6);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,33554432 ^ (131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,"94A44C25-4F1D-4490-924D-883062C42756");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,"Saturazione");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,6);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,33554432 ^ (131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,"A169FF90-1A76-42E7-BAC9-D39240F40CDB");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,"Luminosità");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,6);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,33554432 ^ (131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,"B7EBB390-732E-4BC6-AB0A-C47E4C1B23D7");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,"Trasparente");
			PAN_PARAMETRI.set_ToolTip(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,11);
			// The transparency field uses style 11 instead of 6 and leaves out the 33554432 term
			// that the other data fields include.
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,(131072) ^ (65536) ^ (262144) ^ 3,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,"B5B19657-5C50-4252-8C7A-F7BE1B47D39B");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,16);
			PAN_PARAMETRI.SetImage(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,0,"bgGradient.png",false);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,3 ^ 262144,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,"F5CAE26D-AE2E-4273-A141-FC1126209143");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,7);
			PAN_PARAMETRI.SetImage(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,0,"circle-selected-black.gif",false);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,3 ^ 262144,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,"9E8FC13D-A8E1-42B7-9116-E478545F8CC0");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,7);
			PAN_PARAMETRI.SetImage(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,0,"arrows.gif",false);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,3 ^ 262144,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,"63E8C080-9E7C-45FB-8978-D8BE9C80CF63");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,16);
			PAN_PARAMETRI.SetImage(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,0,"hueBar.png",false);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,3 ^ 262144,-1);

			PAN_PARAMETRI.SetRTCGuid(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,"3930D121-60A5-40FA-9C1A-AFFE4964431A");
			PAN_PARAMETRI.set_Header(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,"");
			PAN_PARAMETRI.set_VisualStyle(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,16);
			PAN_PARAMETRI.SetFlags(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,3 ^ 262144,-1);
		}

		/// <summary>
		/// Places each field twice, once for layout index 0 and once for 1. Fields 0–7 are bound to
		/// query PPQRY_PARAMETRI1 by column name, type and length; fields 8–12 get -1 as query and
		/// stay unbound. In layout index 1 the data fields stack at X 4 from Y 8 to 188, with the
		/// preview at Y 216.
		/// </summary>
		private void PAN_PARAMETRI_InitFields()
		{
			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,0,0,36,40,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,0,40);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,0,"Col.");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,1,4,8,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,1,48);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_COLORE,1,"Colore");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_COLORE, -1, -1);
			// Hex is text of length 6, the length IDL.Right keeps; the other data fields are
			// numeric with length 3.
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_COLORE,PPQRY_PARAMETRI1,"A.COLOEXNOMOGG","COLOEXNOMOGG",IDCol.CTYP_TEXT,6,0,IDCol.CLMI_ORDER);
			PAN_PARAMETRI.set_Mask(PFL_PARAMETRI_COLORE,">");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,0,0,36,48,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,0,40);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,0,"Rosso");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,1,4,36,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ROSSO,1,"Rosso");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_ROSSO, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_ROSSO,PPQRY_PARAMETRI1,"A.ROSSNOMEOGGE","ROSSNOMEOGGE",IDCol.CTYP_NUMERIC,3,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,0,0,36,48,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,0,36);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,0,"Verde");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,1,4,60,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_VERDE,1,"Verde");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_VERDE, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_VERDE,PPQRY_PARAMETRI1,"A.VERDNOMEOGGE","VERDNOMEOGGE",IDCol.CTYP_NUMERIC,3,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,0,0,36,40,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,0,24);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,0,"Blu");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,1,4,84,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BLU,1,"Blu");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_BLU, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_BLU,PPQRY_PARAMETRI1,"A.BLUNOMEOGGET","BLUNOMEOGGET",IDCol.CTYP_NUMERIC,3,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,0,0,36,72,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,0,48);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,0,"Tonalità");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,1,4,112,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TONALITA,1,"Tonalità");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_TONALITA, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_TONALITA,PPQRY_PARAMETRI1,"A.TONANOMEOGGE","TONANOMEOGGE",IDCol.CTYP_NUMERIC,3,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,0,0,36,96,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,0,68);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,0,"Saturazione");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,1,4,136,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SATURAZIONE,1,"Satur.");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_SATURAZIONE, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_SATURAZIONE,PPQRY_PARAMETRI1,"A.SATUNOMEOGGE","SATUNOMEOGGE",IDCol.CTYP_NUMERIC,3,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,0,0,36,88,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,0,60);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,0,"Luminosità");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,1,4,160,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_LUMINOSITA,1,"Luminosità");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_LUMINOSITA, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_LUMINOSITA,PPQRY_PARAMETRI1,"A.LUMINOMEOGGE","LUMINOMEOGGE",IDCol.CTYP_NUMERIC,3,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,0,0,36,68,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,0,68);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,0,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,0,"Trasparente");

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,1,4,188,108,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,1,72);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,1,1);
			PAN_PARAMETRI.SetAbbrHeader(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_TRASPARENTE,1,"Trasparente");
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_TRASPARENTE, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_TRASPARENTE,PPQRY_PARAMETRI1,"A.TRASNOMEOGGE","TRASNOMEOGGE",IDCol.CTYP_NUMERIC,2,0,IDCol.CLMI_ORDER);
			// Value list tying -1 and 0 to true and false, the same encoding SetColor writes and
			// booleanValue reads.
			PAN_PARAMETRI.SetValueListItem(PFL_PARAMETRI_TRASPARENTE,new IDVariant(-1),"true","Condizione vera.\nInternamente è un interno che vale -1.","",-1);
			PAN_PARAMETRI.SetValueListItem(PFL_PARAMETRI_TRASPARENTE,new IDVariant(0),"false","Condizione falsa.\nInternamente è un interno che vale 0.","",-1);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,0,116,8,196,172,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,0,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,0,12);

			// Palette rectangle in layout index 1: left 120, top 8, 255 × 255. These are the
			// coordinates the click and marker formulas read back through ObjRect.
			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,1,120,8,255,255,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,1,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_PALETTA,1,19);
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_PALETTA, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_PALETTA,-1,"","PALETTA",0,0,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,0,140,284,28,24,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,0,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,0,1);

			// The marker starts at 115, 3, the position UpdateInterface gives for saturation 0 and
			// brightness 100.
			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,1,115,3,11,11,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,1,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTCOLORE,1,1);
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_SELETTCOLORE, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_SELETTCOLORE,-1,"","SELETTCOLORE",0,0,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,0,160,288,52,20,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,0,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,0,1);

			// The arrow marker starts at 376, 4, which matches hue 360; it is 38 wide, spanning
			// the 20-wide hue bar at X 384.
			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,1,376,4,38,9,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,1,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_SELETTTONALI,1,1);
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_SELETTTONALI, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_SELETTTONALI,-1,"","SELETTTONALI",0,0,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,0,376,8,40,252,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,0,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,0,18);

			// Hue bar: left 384, top 8, 20 wide and 255 high, matching the 255 in the hue
			// formulas.
			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,1,384,8,20,255,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,1,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_BARRATONALIT,1,19);
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_BARRATONALIT, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_BARRATONALIT,-1,"","BARRATONALIT",0,0,0,IDCol.CLMI_ORDER);

			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,0,8,152,84,80,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,0,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,0,5);

			// The preview is 108 × 47 below the data fields; UpdateInterface sets its background
			// colour.
			PAN_PARAMETRI.SetRect(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,1,4,216,108,47,1,1);
			PAN_PARAMETRI.SetHeaderSize(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,1,0);
			PAN_PARAMETRI.SetNumRow(PAN_PARAMETRI.SF_FIELDS,PFL_PARAMETRI_ANTEPRCOLORE,1,3);
			PAN_PARAMETRI.SetFieldPage(PFL_PARAMETRI_ANTEPRCOLORE, -1, -1);
			PAN_PARAMETRI.SetFieldPanel(PFL_PARAMETRI_ANTEPRCOLORE,-1,"","ANTEPRCOLORE",0,0,0,IDCol.CLMI_ORDER);
		}

		/// <summary>
		/// Binds the panel to the form's store with one query whose rows come from
		/// PQRY_PARAMETRI1_RS and whose master is TBL_PARAMETRI. Each data field's primary index is
		/// its column in TBL_PARAMETRI. JustLoaded is set so the first UpdateControls rebuilds the
		/// result set.
		/// </summary>
		private void PAN_PARAMETRI_InitQueries()
		{
			PAN_PARAMETRI.SetSize(PAN_PARAMETRI.SF_QUERIES,1) ;
			PAN_PARAMETRI.SetIMDB(IMDB,"com.obrivia.components.ColorPickerComp$PQRY_PARAMETRI1",true) ;
			PAN_PARAMETRI.set_SetString(-1,"Nome Oggetto");
			PAN_PARAMETRI.SetQueryIMDB(PPQRY_PARAMETRI1,IMDBDef1.PQRY_PARAMETRI1_RS, IMDBDef1.TBL_PARAMETRI);
			JustLoaded=true;
			// These pairings route panel edits to TBL_PARAMETRI's fields, which OnUpdatingRow and
			// AfterCommit then read as row 0.
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_COLORE,IMDBDef1.FLD_PARAMETRI_COLOEXNOMOGG);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_ROSSO,IMDBDef1.FLD_PARAMETRI_ROSSNOMEOGGE);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_VERDE,IMDBDef1.FLD_PARAMETRI_VERDNOMEOGGE);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_BLU,IMDBDef1.FLD_PARAMETRI_BLUNOMEOGGET);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_TONALITA,IMDBDef1.FLD_PARAMETRI_TONANOMEOGGE);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_SATURAZIONE,IMDBDef1.FLD_PARAMETRI_SATUNOMEOGGE);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_LUMINOSITA,IMDBDef1.FLD_PARAMETRI_LUMINOMEOGGE);
			PAN_PARAMETRI.SetFieldPrimaryIndex(PFL_PARAMETRI_TRASPARENTE,IMDBDef1.FLD_PARAMETRI_TRASNOMEOGGE);
			PAN_PARAMETRI.SetMasterTable(PPQRY_PARAMETRI1,"PARAMETRI");

			// A panel still in the null state is sent iADD and then iSEARCH, with iUseListQBE
			// forced to 0 for those two commands and restored afterwards.
			if (PAN_PARAMETRI.Status() == IDPanel.iNULLPAN)
			{
				int saveListQBE=PAN_PARAMETRI.iUseListQBE;
				PAN_PARAMETRI.iUseListQBE=0;
				PAN_PARAMETRI.PanelCommand(IDPanel.iADD);
				PAN_PARAMETRI.PanelCommand(IDPanel.iSEARCH);
				PAN_PARAMETRI.iUseListQBE=saveListQBE;
			}
		}


		//
		// Abstract event handlers.
		//
		public override void ValidateCell (IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
			// The routers compare by reference through object casts, so only events from
			// PAN_PARAMETRI reach its handlers, whatever equality operators the types define.
			if ((object)SrcObj == (object)PAN_PARAMETRI)
				PAN_PARAMETRI_ValidateCell (ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
		}
		public override void ValidateRow (IDPanel SrcObj, IDVariant Cancel)
		{
			if ((object)SrcObj == (object)PAN_PARAMETRI)
				PAN_PARAMETRI_ValidateRow (Cancel);

		}
		public override void DynamicProperties (IDPanel SrcObj)
		{
		}
		public override void CellActivated (IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
		{
			if ((object)SrcObj == (object)PAN_PARAMETRI)
				PAN_PARAMETRI_CellActivated (ColIndex, Cancel);
		}
		/// <summary>
		/// OnChangePage through BeforeCommit have empty bodies, so page, layout, row and status
		/// changes, finds, inserts, updates and deletes add no behaviour on this form.
		/// </summary>
		public override void OnChangePage (IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
		{
		}
		public override void OnChangeLayout (IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
		{
		}
		public override void OnChangeRow (IDPanel SrcObj)
		{
		}
		public override void OnSelectingRow (IDPanel SrcObj)
		{
		}
		public override void OnSorting (IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
		{
		}
		public override void OnChangeSelection (IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
		{
		}
		public override void OnChangeLocking (IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
		{
		}
		public override void OnChangeStatus (IDPanel SrcObj, IDVariant OldStatus)
		{
		}
		public override void OnPanelCommand (IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}
		public override void BeforeFind (IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void BeforeInsert (IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void BeforeUpdate (IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void BeforeBlobUpdate (IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
		{
		}
		public override void BeforeDelete (IDPanel SrcObj, IDVariant Cancel)
		{
		}
		public override void AfterInsert (IDPanel SrcObj)
		{
		}
		public override void AfterUpdate (IDPanel SrcObj)
		{
		}
		public override void AfterBlobUpdate (IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
		{
		}
		public override void AfterDelete (IDPanel SrcObj)
		{
		}
		public override void AfterFind (IDPanel SrcObj, IDVariant CmdFind)
		{
		}
		public override void BeforeCommit (IDPanel SrcObj, IDVariant Cancel)
		{
		}
		/// <summary>
		/// This is where panel edits turn into colour conversions, by way of
		/// PAN_PARAMETRI_AfterCommit.
		/// </summary>
		public override void AfterCommit (IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
		{
			if ((object)SrcObj == (object)PAN_PARAMETRI)
				PAN_PARAMETRI_AfterCommit (RowUpdated, RowError);
		}
		/// <summary>
		/// From here to the end every override has an empty body, except OnMouseClick for IDPanel,
		/// which forwards palette and hue-bar clicks.
		/// </summary>
		public override void OnDBError (IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
		{
		}
		public override void OnDownloadBlob (IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
		{
		}
		public override void OnPrint (IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
		{
		}
		public override void TabClick (OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
		{
		}
		public override void NodeClick (ATree SrcObj, ATreeNode Node)
		{
		}
		public override void OnTreeDropNode (ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
		{
		}
		public override void OnTreeExpandNode (ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}
		public override void OnTreeActivateNode (ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeSelNode (ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}
		public override void OnTreeDropDoc (ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
		{
		}
		public override void OnTreeExpandDoc (ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}
		public override void OnTreeActivateDoc (ATree SrcObj, IDDocument Doc, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeSelDoc (ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
		{
		}
		public override void OnFormattingSection (OBook SrcObj, System.Int32 SectionID)
		{
		}
		public override void OnAfterFormattingSection (OBook SrcObj, System.Int32 SectionID)
		{
		}
		public override void OnFormattingPage (OBook SrcObj, System.Int32 PageID)
		{
		}
		public override void OnChangingSpan (OBook SrcObj, System.Int32 SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
		{
		}
		public override void OnBoxDrop (OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
		{
		}
		public override void OnBoxTransform (OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
		{
		}
		public override void OnConnecting (OBook SrcObj, IDConnection DBConn)
		{
		}
		public override void Activated (OBook SrcObj, System.Int32 ObjID, System.String BoxName)
		{
		}
		public override void OnIMDBUpdate (OBook SrcObj, System.Int32 ReportIdx)
		{
		}
		public override void OnPreview (OBook SrcObj)
		{
		}
		public override void OnOpenPopup (ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
		{
		}
		public override void OnCmdSetCommand (ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
		{
		}
		public override void OnCmdSetGeneralDrag (ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}
		public override void OnCmdSetGeneralDrop (ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
		{
		}
		public override void OnChangeCollapse (WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
		{
		}
		public override void OnGraphClick (WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
		{
		}
		public override void OnGraphOptions (WebFrame SrcObj, IDVariant Options)
		{
		}
		public override void OnRenderToolbar (WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
		{
		}
		public override void OnBookCommand (OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
		{
		}
		public override void OnCmdSetChangeExpand (ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeExpandNode (ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
		{
		}
		public override void OnTreeChangeExpandDoc (ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
		{
		}
		/// <summary>
		/// Only the IDPanel overload of OnMouseClick is wired; the book, tree, graph and tab-view
		/// overloads below do nothing.
		/// </summary>
		public override void OnMouseClick (IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
			if ((object)SrcObj == (object)PAN_PARAMETRI)
				PAN_PARAMETRI_OnMouseClick (btn, x, y, xb, yb, c, r, cancel);
		}
		public override void OnMouseDoubleClick (IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
		}
		public override void OnMouseClick (OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick (OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
		{
		}
		public override void OnMouseClick (ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick (ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
		{
		}
		public override void OnMouseClick (AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick (AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
		{
		}
		public override void OnMouseClick (OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
		{
		}
		public override void OnMouseDoubleClick (OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
		{
		}
		public override void OnReorderColum (IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
		{
		}
		public override void OnResizeColum (IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
		{
		}
		public override void OnGenericDrag (IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
		{
		}
		public override void OnGenericDrop (IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
		{
		}
		public override void OnGenericDrag (ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
		{
		}
		public override void OnGenericDrop (ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
		{
		}
		public override void OnGenericDrag (OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
		{
		}
		public override void OnGenericDrop (OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
		{
		}
		public override void OnGenericDrag (OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
		{
		}
		public override void OnGenericDrop (OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
		{
		}
		public override void OnExpandingGroup (IDPanel SrcObj, IDVariant expanded, IDVariant userOperation)
		{
		}
		public override void OnChangeGroupCollapse (IDPanel SrcObj, IDVariant GrpIndex)
		{
		}
		public override void OnShowMultipleSelection (IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
		{
		}
		public override void OnChangeTextSelection (IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd)
		{
		}
		/// <summary>
		/// Focus changes are ignored, so leaving a field runs no conversion; conversions run after
		/// a commit, a click or a SetColor call.
		/// </summary>
		public override void OnFocus (IDPanel SrcObj, IDVariant Field, IDVariant GotFocus)
		{
		}
		public override void OnFrameKeyPress (WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
		{
		}
		public override void OnGetLKE (IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
		{
		}
		public override void OnMouseOver (IDPanel SrcObj, IDVariant Field, IDVariant Row)
		{
		}
		public override void OnFieldListVisibilityChanged (IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
		{
		}
	}
}
