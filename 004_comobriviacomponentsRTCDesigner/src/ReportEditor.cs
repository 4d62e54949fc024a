/*
 * Shows a read-only list of a Report's sections and boxes. The form keeps its own in-memory
 * database, which ImdbInit defines before it is chained to the entry point's database as master.
 * Init builds one frame and one list panel, bound to PQRY_REPORTBOXES1_RS, which takes its rows
 * from TBL_REPORTBOXES. On "UpdateScreen", InitReport reloads the Report and rewrites
 * TBL_REPORTBOXES. UpdateControls then rebuilds the rowset through REPORTBOXES1 when the table
 * changed or the form was just loaded. REPORT is the state these methods share: OnChangeDocument
 * sets it, and InitReport sets it when it is still null.
 */
using System;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Form 5 of the component:
	/// the editor of a Report document, created by Report.GetEditor by name
	/// (WebForm.NewInstance(..., "ReportEditor", -3, report)) and hosted in the designer's tab
	/// view, which sends it "UpdateScreen". Its tables are IMDBDef1's TBL_REPORTBOXES,
	/// PQRY_REPORTBOXES1 and QRY_RTCDESSEINV2.
	/// </summary>
	[Serializable]
	public class ReportEditor : MyWebForm
	{
		/// <summary>
		/// Set by Init from the entry point it gets, before base.Init runs. Error reporting, roles,
		/// timers and the InitializingQueries flag all go through it.
		/// </summary>
		internal MyWebEntryPoint MainFrm;
		/// <summary>
		/// The only panel of the form: Init creates it and makes it the content of Frames[1].
		/// </summary>
		internal com.obrivia.ids.IDPanel PAN_REPORTBOXES;
		/// <summary>The report being edited (the form's document).</summary>
		private Report REPORT;
		/// <summary>
		/// Index of the panel's single query, passed as the first argument of both SetQueryIMDB and
		/// SetMasterTable.
		/// </summary>
		private const int PPQRY_REPORTBOXES1 = 0;

		/// <summary>
		/// Defines the form's four tables on the given database. SetMainFrm and SetSubMainFrm call
		/// it on a fresh IMDBObj after its size is set and before SetMaster.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
			Init_TBL_REPORTBOXES(IMDB);
			Init_PQRY_REPORTBOXES1(IMDB);
			Init_PQRY_REPORTBOXES1_RS(IMDB);
			Init_QRY_RTCDESSEINV2(IMDB);
		}

		/// <summary>
		/// Eleven fields, filled by InitReport. For box rows, RTC_Box1..RTC_Box4 get XPOS, YPOS,
		/// WIDTH and HEIGHT; section rows leave those four unset.
		/// </summary>
		private static void Init_TBL_REPORTBOXES(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.TBL_REPORTBOXES, 11);
			IMDB.set_TblCode(IMDBDef1.TBL_REPORTBOXES, "TBL_REPORTBOXES");
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Guid, "RTC_Guid");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Guid, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Derived, "RTC_Derived");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Derived, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Sequence, "RTC_Sequence");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Sequence, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box1, "RTC_Box1");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box1, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box2, "RTC_Box2");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box2, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box3, "RTC_Box3");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box3, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box4, "RTC_Box4");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box4, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Visible, "RTC_Visible");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Visible, 12, 1, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_SPANVALUEBOX, "SPANVALUEBOX");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_SPANVALUEBOX, 9, 1000, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISMASTROBOX, "ISMASTROBOX");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISMASTROBOX, 12, 1, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISSECTIONBOX, "ISSECTIONBOX");
			IMDB.SetFldParams(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISSECTIONBOX, 12, 1, 0);
		}

		/// <summary>
		/// Same eleven field slots as the rowset table below, under the query's column codes; the
		/// panel is bound to this table by name in Init.
		/// </summary>
		private static void Init_PQRY_REPORTBOXES1(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_REPORTBOXES1, 11);
			IMDB.set_TblCode(IMDBDef1.PQRY_REPORTBOXES1, "PQRY_REPORTBOXES1");
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_GUIDBOXRECOR, "GUIDBOXRECOR");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_GUIDBOXRECOR, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_DERIVBOXRECO, "DERIVBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_DERIVBOXRECO, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_SEQUEBOXRECO, "SEQUEBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_SEQUEBOXRECO, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_XPOSBOXRECOR, "XPOSBOXRECOR");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_XPOSBOXRECOR, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_YPOSBOXRECOR, "YPOSBOXRECOR");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_YPOSBOXRECOR, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_WIDTHBOXRECO, "WIDTHBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_WIDTHBOXRECO, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_HEIGHBOXRECO, "HEIGHBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_HEIGHBOXRECO, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_VISIBBOXRECO, "VISIBBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_VISIBBOXRECO, 12, 1, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_SPAVALBOXREC, "SPAVALBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_SPAVALBOXREC, 9, 1000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_ISMASTBOXREC, "ISMASTBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_ISMASTBOXREC, 12, 1, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_ISSECTBOXREC, "ISSECTBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1, IMDBDef1.PQSL_REPORTBOXES1_ISSECTBOXREC, 12, 1, 0);
			// Unlike PQRY_REPORTBOXES1_RS, this table gets one row as soon as it is defined.
			IMDB.TblAddNew(IMDBDef1.PQRY_REPORTBOXES1, 0);
		}

		/// <summary>
		/// The rowset the panel reads. It gets no row here: REPORTBOXES1 truncates and refills it
		/// from TBL_REPORTBOXES.
		/// </summary>
		private static void Init_PQRY_REPORTBOXES1_RS(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_REPORTBOXES1_RS, 11);
			IMDB.set_TblCode(IMDBDef1.PQRY_REPORTBOXES1_RS, "PQRY_REPORTBOXES1_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_GUIDBOXRECOR, "GUIDBOXRECOR");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_GUIDBOXRECOR, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_DERIVBOXRECO, "DERIVBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_DERIVBOXRECO, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_SEQUEBOXRECO, "SEQUEBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_SEQUEBOXRECO, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_XPOSBOXRECOR, "XPOSBOXRECOR");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_XPOSBOXRECOR, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_YPOSBOXRECOR, "YPOSBOXRECOR");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_YPOSBOXRECOR, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_WIDTHBOXRECO, "WIDTHBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_WIDTHBOXRECO, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_HEIGHBOXRECO, "HEIGHBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_HEIGHBOXRECO, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_VISIBBOXRECO, "VISIBBOXRECO");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_VISIBBOXRECO, 12, 1, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_SPAVALBOXREC, "SPAVALBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_SPAVALBOXREC, 9, 1000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_ISMASTBOXREC, "ISMASTBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_ISMASTBOXREC, 12, 1, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_ISSECTBOXREC, "ISSECTBOXREC");
			IMDB.SetFldParams(IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.PQSL_REPORTBOXES1_ISSECTBOXREC, 12, 1, 0);
		}

		/// <summary>
		/// Four fields, each with the same parameters (1, 10, 0) as the coordinate fields of the
		/// two query tables.
		/// </summary>
		private static void Init_QRY_RTCDESSEINV2(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.QRY_RTCDESSEINV2, 4);
			IMDB.set_TblCode(IMDBDef1.QRY_RTCDESSEINV2, "QRY_RTCDESSEINV2");
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_XPOSBOX, "XPOSBOX");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_XPOSBOX, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_YPOSBOX, "YPOSBOX");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_YPOSBOX, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_WIDTHBOX, "WIDTHBOX");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_WIDTHBOX, 1, 10, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_HEIGHTBOX, "HEIGHTBOX");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV2, IMDBDef1.QSL_RTCDESSEINV2_HEIGHTBOX, 1, 10, 0);
		}

		/// <summary>
		/// Leaves IMDB unset; SetMainFrm or SetSubMainFrm must run before Init, because Init binds
		/// the panel to IMDB.
		/// </summary>
		public ReportEditor()
		{
		}

		/// <summary>
		/// All setup goes through SetMainFrm, so this form's own database exists from construction.
		/// </summary>
		public ReportEditor(MyWebEntryPoint w, IMDBObj imdb)
		{
			SetMainFrm(w, imdb);
		}

		public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
		{
			// An in-memory database of its own, sized like the entry
			// point's one and chained to it as master.
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			// Tables are defined after the size is set and before SetMaster.
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			// By the time the base method runs, IMDB is already the form's own chained database.
			base.SetMainFrm(w, i);
		}

		/// <summary>
		/// Builds the same private, chained database as SetMainFrm, then calls the base's sub-form
		/// variant.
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
		/// Step order matters here. MainFrm is cast first, FormIdx is set after base.Init, and
		/// queries are configured while InitializingQueries is true. The form is then laid out,
		/// gets roles and timers, and is filled by UpdateControls.
		/// </summary>
		public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);
			// ApplyRoles and ActivateTimers below use this index.
			FormIdx = MyGlb.FRM_REPORTEDITOR;
			if (flMulti)
			{
				// Registered with the entry point only for multiple-instance use.
				MainFrm.AddMultipleForm((WebForm)this, flSubForm);
			}
			// Saved here and put back at the end. If the caller had it true, it is true during
			// query setup, false after SetMasterTable, then true again on return.
			bool bOldStatus = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;
			ResModeW = 3;
			ResModeH = 3;
			DesignWidth = 600;
			DesignHeight = 400;
			Caption = new IDVariant("Report Editor");
			// Frames[1] is the only frame filled, and the panel is its content.
			Frames = new AFrame[2];
			Frames[1] = new AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 600;
			Frames[1].Height = 400;
			Frames[1].Caption = "Riquadri del report";
			PAN_REPORTBOXES = new IDPanel(w, this, 1, "PAN_REPORTBOXES");
			Frames[1].Content = PAN_REPORTBOXES;
			PAN_REPORTBOXES.VS = MainFrm.VisualStyleList;
			// a read-only list of the report's boxes (sections first, then their boxes)
			PAN_REPORTBOXES.SetFlags(-1, 0, IDPanel.PNF_LIST | 2, -1);
			PAN_REPORTBOXES.InitStatus = 1;
			// The 8 matches the eight columns set in the loop below. The first argument, 2, is
			// also the one given to set_Header and SetFlags for each column.
			PAN_REPORTBOXES.SetSize(2, 8);
			// Each row holds the column header, the query field code and the "A."-qualified name.
			// src lists the query field ids in the same order, so cols[k] and src[k] describe
			// column k.
			string[,] cols = {
				{ "Testo", "SPAVALBOXREC", "A.SPAVALBOXREC" }, { "Sequenza", "SEQUEBOXRECO", "A.SEQUEBOXRECO" },
				{ "X", "XPOSBOXRECOR", "A.XPOSBOXRECOR" }, { "Y", "YPOSBOXRECOR", "A.YPOSBOXRECOR" },
				{ "Larghezza", "WIDTHBOXRECO", "A.WIDTHBOXRECO" }, { "Altezza", "HEIGHBOXRECO", "A.HEIGHBOXRECO" },
				{ "Visibile", "VISIBBOXRECO", "A.VISIBBOXRECO" }, { "Sezione", "ISSECTBOXREC", "A.ISSECTBOXREC" } };
			int[] src = { IMDBDef1.PQSL_REPORTBOXES1_SPAVALBOXREC, IMDBDef1.PQSL_REPORTBOXES1_SEQUEBOXRECO,
				IMDBDef1.PQSL_REPORTBOXES1_XPOSBOXRECOR, IMDBDef1.PQSL_REPORTBOXES1_YPOSBOXRECOR,
				IMDBDef1.PQSL_REPORTBOXES1_WIDTHBOXRECO, IMDBDef1.PQSL_REPORTBOXES1_HEIGHBOXRECO,
				IMDBDef1.PQSL_REPORTBOXES1_VISIBBOXRECO, IMDBDef1.PQSL_REPORTBOXES1_ISSECTBOXREC };
			for (int k = 0; k < 8; k++)
			{
				PAN_REPORTBOXES.set_Header(2, k, cols[k, 0]);
				PAN_REPORTBOXES.SetFlags(2, k, 327683, -1);   // enabled, visible, in the list
				// Column 0 (the text) gets 9 and 1000, as SPAVALBOXREC is defined; every other
				// column gets 1 and 10.
				PAN_REPORTBOXES.SetFieldPanel(k, 0, cols[k, 2], cols[k, 1], k == 0 ? 9 : 1, k == 0 ? 1000 : 10, 0, -13997);
				// Ties column k to its query field through src, e.g. column 2 ("X") to
				// XPOSBOXRECOR.
				PAN_REPORTBOXES.SetFieldPrimaryIndex(k, src[k]);
			}
			PAN_REPORTBOXES.SetSize(3, 1);
			PAN_REPORTBOXES.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_REPORTBOXES1", true);
			// The panel reads rows from the rowset, with TBL_REPORTBOXES as the table behind them;
			// REPORTBOXES1 links each rowset row and field to that table.
			PAN_REPORTBOXES.SetQueryIMDB(PPQRY_REPORTBOXES1, IMDBDef1.PQRY_REPORTBOXES1_RS, IMDBDef1.TBL_REPORTBOXES);
			PAN_REPORTBOXES.SetMasterTable(PPQRY_REPORTBOXES1, "REPORTBOXES");
			MainFrm.InitializingQueries = false;
			PAN_REPORTBOXES.MainFrm = w;
			PAN_REPORTBOXES.Parent = this;
			// Layout is computed only after the panel has its MainFrm and Parent.
			PAN_REPORTBOXES.CalcLayout();
			PAN_REPORTBOXES.SetDOIMDB(IMDB);
			// The original size is the frame's design size plus padding, e.g. a width of 600 plus
			// the horizontal padding.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);
			// Forces UpdateControls to build the rowset even though TBL_REPORTBOXES is not
			// modified yet; UpdateControls clears the flag.
			JustLoaded = true;
			UpdateControls();
			MainFrm.InitializingQueries = bOldStatus;
		}

		public override void UpdateControls()
		{
			try
			{
				// The rowset is rebuilt only when TBL_REPORTBOXES changed or on the first call
				// after Init; otherwise the panel just redraws its existing rows.
				if (IMDB.TblModified(IMDBDef1.TBL_REPORTBOXES, 1) || JustLoaded)
					REPORTBOXES1();
				PAN_REPORTBOXES.UpdatePanel(MainFrm);
			}
			catch (Exception e)
			{
				// Logged, not rethrown. The steps after the catch still run, so JustLoaded is
				// cleared and the base update happens even after a failure.
				MainFrm.DTTObj.AddException("", "ReportEditor.UpdateControls", "Exception during UpdateControls", e);
			}
			JustLoaded = false;
			DOSetCaption();
			base.UpdateControls();
		}

		/// <summary>The panel's rowset: every row of TBL_REPORTBOXES, columns in the query's order.</summary>
		private void REPORTBOXES1()
		{
			// Starts from an empty rowset, so each rebuild mirrors TBL_REPORTBOXES exactly: N
			// table rows give N rowset rows.
			IMDB.TblTruncate(IMDBDef1.PQRY_REPORTBOXES1_RS);
			IMDB.TblMoveFirst(IMDBDef1.TBL_REPORTBOXES, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_REPORTBOXES, 0))
			{
				// Each new rowset row is linked to the current table row, and all eleven fields
				// are linked pair by pair.
				IMDB.TblAddNew(IMDBDef1.PQRY_REPORTBOXES1_RS, 0);
				IMDB.TblLinkRow(IMDBDef1.PQRY_REPORTBOXES1_RS, 0, IMDBDef1.TBL_REPORTBOXES, 0);
				// Pairs of rowset field and table field. XPOSBOXRECOR, for example, shows
				// RTC_Box1, which InitReport fills with the box's XPOS.
				int[,] map = {
					{ IMDBDef1.PQSL_REPORTBOXES1_GUIDBOXRECOR, IMDBDef1.FLD_REPORTBOXES_RTC_Guid },
					{ IMDBDef1.PQSL_REPORTBOXES1_DERIVBOXRECO, IMDBDef1.FLD_REPORTBOXES_RTC_Derived },
					{ IMDBDef1.PQSL_REPORTBOXES1_SEQUEBOXRECO, IMDBDef1.FLD_REPORTBOXES_RTC_Sequence },
					{ IMDBDef1.PQSL_REPORTBOXES1_XPOSBOXRECOR, IMDBDef1.FLD_REPORTBOXES_RTC_Box1 },
					{ IMDBDef1.PQSL_REPORTBOXES1_YPOSBOXRECOR, IMDBDef1.FLD_REPORTBOXES_RTC_Box2 },
					{ IMDBDef1.PQSL_REPORTBOXES1_WIDTHBOXRECO, IMDBDef1.FLD_REPORTBOXES_RTC_Box3 },
					{ IMDBDef1.PQSL_REPORTBOXES1_HEIGHBOXRECO, IMDBDef1.FLD_REPORTBOXES_RTC_Box4 },
					{ IMDBDef1.PQSL_REPORTBOXES1_VISIBBOXRECO, IMDBDef1.FLD_REPORTBOXES_RTC_Visible },
					{ IMDBDef1.PQSL_REPORTBOXES1_SPAVALBOXREC, IMDBDef1.FLD_REPORTBOXES_SPANVALUEBOX },
					{ IMDBDef1.PQSL_REPORTBOXES1_ISMASTBOXREC, IMDBDef1.FLD_REPORTBOXES_ISMASTROBOX },
					{ IMDBDef1.PQSL_REPORTBOXES1_ISSECTBOXREC, IMDBDef1.FLD_REPORTBOXES_ISSECTIONBOX } };
				for (int k = 0; k < map.GetLength(0); k++)
					IMDB.TblLinkField(IMDBDef1.PQRY_REPORTBOXES1_RS, map[k, 0], 0, IMDBDef1.TBL_REPORTBOXES, map[k, 1], 0);
				// Advances the table cursor; the loop ends when Eof reports the table exhausted,
				// so an empty table gives an empty rowset.
				IMDB.TblMoveNext(IMDBDef1.TBL_REPORTBOXES, 0);
			}
			// Both cursors end on their first row, so later readers start at the top.
			IMDB.TblMoveFirst(IMDBDef1.TBL_REPORTBOXES, 0);
			IMDB.TblMoveFirst(IMDBDef1.PQRY_REPORTBOXES1_RS, 0);
		}

		/// <summary>The editor's document is the Report given to the form (Report.GetEditor).</summary>
		public override void OnChangeDocument(IDDocument OldDocument)
		{
			try
			{
				// A document that is not a Report gives null, and the caption is left as it was.
				// For a report named "Sales", the caption becomes "Report Editor - Sales".
				REPORT = Document() as Report;
				if (REPORT != null)
					Caption = IDL.Add(new IDVariant("Report Editor - "), REPORT.getNAME());
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("ReportEditor", "OnChangeDocument", e);
			}
		}

		/// <summary>"UpdateScreen" (from the designer): the report is reloaded and shown (the list is read-only).</summary>
		public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
		{
			try
			{
				// Any other message is ignored.
				if (Message.equals(new IDVariant("UpdateScreen")))
				{
					// The result is dropped here; InitReport has already reported its own errors.
					InitReport();
				}
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("ReportEditor", "OnSendMessage", e);
			}
		}

		/// <summary>
		/// Reloads the report in the current configuration and fills TBL_REPORTBOXES: one row per
		/// section (ISSECTIONBOX -1) followed by its boxes, each with position, size, visibility
		/// and the text of its spans. Returns 0, or -1 on error.
		/// </summary>
		private int InitReport()
		{
			try
			{
				// The table is emptied first. With no Report document, the method returns 0 at
				// once, leaving an empty table, and UpdateControls is not called from here.
				IMDB.TblTruncate(IMDBDef1.TBL_REPORTBOXES);
				if (REPORT == null)
					REPORT = Document() as Report;
				if (REPORT == null)
					return 0;
				REPORT.LoadFromDB();
				REPORT.ConfigureDocForParameters(new IDVariant(-1));
				// Items of SECTIONS that are not a Section are skipped, as are non-Box items and
				// non-Span items below.
				foreach (object os in REPORT.SECTIONS.GetLoopCollection())
				{
					Section sec = os as Section;
					if (sec == null)
						continue;
					IMDB.TblAddNew(IMDBDef1.TBL_REPORTBOXES);
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Guid, 0, sec.getGUID());
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Derived, 0, sec.getDERIVED());
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Sequence, 0, sec.getSEQUENCE());
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Visible, 0, sec.getVISIBLE());
					// A section row carries the section's name in the text column and leaves the
					// four position and size fields unset.
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_SPANVALUEBOX, 0, sec.getNAME());
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISMASTROBOX, 0, new IDVariant(0));
					// -1 marks a section row; box rows get 0. The panel's "Sezione" column shows
					// this value, and each section row is followed by that section's boxes.
					IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISSECTIONBOX, 0, new IDVariant(-1));
					foreach (object ob in sec.BOXES.GetLoopCollection())
					{
						Box box = ob as Box;
						if (box == null)
							continue;
						IDVariant text = new IDVariant("");
						// Span values are joined with no separator: spans "Tot" and "ale" give
						// "Totale", and a box with no spans gets an empty text.
						foreach (object osp in box.SPANS.GetLoopCollection())
						{
							Span sp = osp as Span;
							if (sp != null)
								text = IDL.Add(text, sp.getSPANVALUE());
						}
						IMDB.TblAddNew(IMDBDef1.TBL_REPORTBOXES);
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Guid, 0, box.getGUID());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Derived, 0, box.getDERIVED());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Sequence, 0, box.getSEQUENCE());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box1, 0, box.getXPOS());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box2, 0, box.getYPOS());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box3, 0, box.getWIDTH());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Box4, 0, box.getHEIGHT());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_RTC_Visible, 0, box.getVISIBLE());
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_SPANVALUEBOX, 0, text);
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISMASTROBOX, 0, new IDVariant(0));
						IMDB.set_Value(IMDBDef1.TBL_REPORTBOXES, IMDBDef1.FLD_REPORTBOXES_ISSECTIONBOX, 0, new IDVariant(0));
					}
				}
				// Refreshes the list after the table was rewritten; the rowset is rebuilt when
				// TblModified reports the change.
				UpdateControls();
				return 0;
			}
			catch (Exception e)
			{
				// Reported through the error object, and -1 returned instead of 0.
				MainFrm.ErrObj.ProcError("ReportEditor", "InitReport", e);
				return -1;
			}
		}

		/// <summary>
		/// A type test, so it is also true for any class derived from ReportEditor.
		/// </summary>
		public static bool IsMyInstance(object obj)
		{
			return obj is ReportEditor;
		}
	}
}
