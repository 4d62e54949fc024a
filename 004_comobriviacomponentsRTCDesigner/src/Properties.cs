/*
 * Shows a docked property sheet for whichever document the designer hands it, and writes edits
 * back to that document. The edited document is held in OGGETTO. When a document of a new type
 * arrives, ConfigurePanel rebuilds the groups and fields of PAN_PROPERTIES from that document's
 * property metadata. Panel events reach the PAN_PROPERTIES_* handlers through the dispatching
 * overrides near the end: highlighting, toggling two-valued fields, opening the color picker and
 * notifying after commit. Changes go back to the designer form as a "DocChanged" message, and the
 * color picker answers with "SetColor". OnChangeDocument must have set OGGETTO before the
 * metadata-reading handlers run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using com.obrivia.ids;
using com.obrivia.doc;
using com.obrivia.components.ColorPickerComp;



namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Most of the many overrides below are empty. Only the panel events that are forwarded to a
	/// PAN_PROPERTIES_* method do any work.
	/// </summary>
	[Serializable()]
	public class Properties : MyWebForm
	{
		///// DECLARATION START /////

		internal MyWebEntryPoint MainFrm;

		/// <summary>
		/// The single panel of the form, placed in Frames[1]. It starts with no fields, and
		/// ConfigurePanel fills it from the current document's metadata.
		/// </summary>
		internal IDPanel PAN_PROPERTIES;
		/// <summary>
		/// The document currently being edited. Only OnChangeDocument assigns it, so it stays null
		/// until the first document arrives; PAN_PROPERTIES_DynamicProperties checks for that.
		/// </summary>
		private IDDocument OGGETTO;
		private const int PPQRY_STUBCLASS = 0;


		/// <summary>
		/// Registers the PQRY_STUBCLASS table layout in the given in-memory store. SetMainFrm and
		/// SetSubMainFrm both call it on a freshly created store before linking the master.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
			Init_PQRY_STUBCLASS(IMDB);
		}

		private static void Init_PQRY_STUBCLASS(IMDBObj IMDB)
		{
			// The table is declared with one field, so the panel is bound to a record with a
			// single column. The real property fields are added later, per document type, by
			// ConfigurePanel.
			IMDB.set_TblNumField(IMDBDef1.PQRY_STUBCLASS, 1);
			IMDB.set_TblCode(IMDBDef1.PQRY_STUBCLASS, "PQRY_STUBCLASS");
			IMDB.set_FldCode(IMDBDef1.PQRY_STUBCLASS, IMDBDef1.PQSL_STUBCLASS_NUOVAESPRESS, "NUOVAESPRESS");
			IMDB.SetFldParams(IMDBDef1.PQRY_STUBCLASS, IMDBDef1.PQSL_STUBCLASS_NUOVAESPRESS, 5, 0, 0);

			// Adds a row at index 0 so the table has a record for the panel to show once
			// InitQueries binds it.
			IMDB.TblAddNew(IMDBDef1.PQRY_STUBCLASS, 0);
		}

		/// <summary>
		/// Builds the form's private store at construction time, through the same path the
		/// framework uses when it reattaches a main frame.
		/// </summary>
		public Properties(MyWebEntryPoint w, IMDBObj imdb)
		{
			SetMainFrm(w, imdb);
		}

		/// <summary>
		/// Creates a private store sized like the entry point's store, registers the table and sets
		/// the entry point's store as master, in that order. Only after that does it call the base.
		/// A second call replaces any store made earlier with a new one.
		/// </summary>
		public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
		{
			this.IMDB = new IMDBObj();
			this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			Properties.ImdbInit(this.IMDB);
			this.IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}

		/// <summary>
		/// Same setup as SetMainFrm, for when the form is hosted as a sub-form; only the base call
		/// differs.
		/// </summary>
		public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
		{
			this.IMDB = new IMDBObj();
			this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			Properties.ImdbInit(this.IMDB);
			this.IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}

		///// DECLARATION END /////


		public Properties()
		{

		///// CONSTRUCTOR START /////
		///// CONSTRUCTOR END /////
		}



		/// <summary>
		/// Sets up the frame and panel, binds the panel to the table, applies roles and timers,
		/// runs the load handler and does a first UpdateControls. FormIdx is set right after the
		/// base call because the roles, timers and caption-toolbar lookups below use it.
		/// </summary>
		public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);
			FormIdx = MyGlb.FRM_PROPERTIES;

			if (flMulti)
				MainFrm.AddMultipleForm(this, flSubForm);

		///// INIT START /////
			int i;

			// The caller's InitializingQueries value is saved here. It is forced true while the
			// panel's queries are set up, then set false, and the saved value is put back at the
			// very end of Init.
			bool prvInitQueries = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;

			// This identifier is also passed to the trace message written in EndModal.
			RTCGuid = "DD140C35-2321-4FE7-B794-DFFF2FCC05EE";
			ResModeW = 1;
			ResModeH = 3;

			iVisualFlags = -3549;
			DesignWidth = 228;
			DesignHeight = 618;

			Caption = new IDVariant("Properties");
			Docked = true;
			DockType = 3;
			// Frames has two slots but only index 1 is filled. That is why every loop over Frames
			// below starts at 1.
			Frames = new AFrame[2];
			Frames[1] = new AFrame(1);

			Frames[1].Parent = this;
			Frames[1].Width = 228;
			Frames[1].Height = 592;
			Frames[1].FrHidden = true;

			Frames[1].Caption = "Properties";
			Frames[1].Parent = this;
			Frames[1].FixedHeight = 592;

			// The frame number 1 given here matches the Frames slot the panel is placed in.
			PAN_PROPERTIES = new IDPanel(w, this, 1, "PAN_PROPERTIES");
			Frames[1].Content = PAN_PROPERTIES;
			PAN_PROPERTIES.Lockable = false;
			PAN_PROPERTIES.iLocked = false;

			PAN_PROPERTIES.set_VisualFlag(8192, true);
			PAN_PROPERTIES.MouseDoubleClickEventDef = 7;

			PAN_PROPERTIES.VS = MainFrm.VisualStyleList;
			PAN_PROPERTIES.SetRect(-2, 0, 0, 0, 0, 220, 568, 0, 0);
			PAN_PROPERTIES.SetRTCGuid(-1, 0, "771EBD03-3E75-48DB-97FB-2F95A8D6627F");
			PAN_PROPERTIES.SetRect(-1, 0, 0, 0, 0, 0, 336, 3, 3);
			PAN_PROPERTIES.set_VisualStyle(-1, 0, 1);
			PAN_PROPERTIES.SetHeaderSize(-1, 0, 0, 32);
			PAN_PROPERTIES.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 4194304 | 2097152 | 16777216 | 8388608 | 33554432 | 2 | 1, -1);

			// Status 2 set here is what PAN_PROPERTIES_InitQueries checks before it runs its panel
			// commands.
			PAN_PROPERTIES.InitStatus = 2;
			// PAN_PROPERTIES_Init zeroes the panel sizes, PAN_PROPERTIES_InitFields adds nothing,
			// and PAN_PROPERTIES_InitQueries binds the in-memory table. Fields only appear once a
			// document reaches OnChangeDocument.
			PAN_PROPERTIES_Init();
			PAN_PROPERTIES_InitFields();
			PAN_PROPERTIES_InitQueries();
			HelpFile = "";

			MainFrm.InitializingQueries = false;

			// On a smartphone the form is undocked, and both resize modes are set to the value
			// used for height, replacing the docked settings chosen above.
			if (MainFrm.IsSmartPhone())
			{
				DockType = 0;
				Docked = false;
				ResModeW = 3;
				ResModeH = 3;
			}

			// For each frame content, this ties it to the entry point and this form. Panels also
			// get their layout computed and the form's store attached. Collapsability comes from
			// the global parameters, and a caption toolbar is looked up only while
			// HasCaptionToolbar is still -1.
			for (i = 1; i < Frames.Length; ++i)
			{
				if (Frames[i].Content is IDPanel)
				{
					Frames[i].Content.MainFrm = w;
					Frames[i].Content.Parent = this;
					((IDPanel)Frames[i].Content).CalcLayout();
					((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
				}
				if (Frames[i].Content is OBook)
				{
					Frames[i].Content.MainFrm = w;
				}

				if (Frames[i].Content != null)
					Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
				if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
					Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
			}
			// Runs after the first loop so every panel has its layout before each field updates
			// its sub-frame.
			for (i = 1; i < Frames.Length; ++i)
			{
				if (Frames[i].Content is IDPanel)
				{
					for (int f = 0; f < ((IDPanel)Frames[i].Content).UFields(); f++)
					{
						((IDPanel)Frames[i].Content).bFields(f).UpdateSubFrame();
					}
				}
			}
			for (i = 1; i < Frames.Length; ++i)
			{
				if (Frames[i].Content is OTabView)
				{
					((OTabView)Frames[i].Content).SelectTab(1, true);
				}
			}
			// The original size is the frame size plus padding: GetPadding(false) is added to the
			// width and GetPadding(true) to the height. For example, 228 plus that padding.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);

			FocusPriority = 0;
			ActiveElement = "";
			// Apply the Roles
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);

			IntFormLoad();

			// Only a top-level form is resized to the screen. It is skipped when true popups are
			// enabled and the form was opened with a nonzero OpenAs.
			if (!flSubForm)
			{
				if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)
					Resize(w.ScreenW(), w.ScreenH());
			}

			// serve a sapere di essere appena stati caricati
			JustLoaded = true;

			// This first UpdateControls also clears JustLoaded again, after the panel has been
			// updated once.
			UpdateControls();
			MainFrm.InitializingQueries = prvInitQueries;
		///// INIT END /////
		}


		
		///// FUNZIONI DI SUPPORTO START /////
	
		public override void CmdClickCB(int CmdIdx)
		{
			// Command indexes are offset by BaseCmdLinIdx, so the same offset must be used here
			// and in PAN_PROPERTIES_DynamicProperties, where the command's visibility is set.
			if (CmdIdx == MyGlb.CMD_CLEAR + BaseCmdLinIdx)
				Clear();
		}
	
		public override void TimerTickCB(int TimerIdx)
		{
		}
		
		/// <summary>
		/// A failure while updating the panel is logged and swallowed. Clearing JustLoaded, the
		/// caption and the base update still run after it.
		/// </summary>
		public override void UpdateControls()
		{
	
			try
			{
				PAN_PROPERTIES.UpdatePanel(MainFrm);
	
			}
			catch (Exception e)
			{
				MainFrm.DTTObj.AddException("", "Properties.UpdateControls", "Exception during UpdateControls", e);
			}
	
			JustLoaded = false;
	
			DOSetCaption();
	
			base.UpdateControls();

		}

		/// <summary>
		/// The arguments are wrapped in IDVariant objects so IntEndModal can set Cancel through the
		/// shared object. When Cancel comes back true, a trace message tagged with RTCGuid is
		/// added.
		/// </summary>
		public override void EndModal(int CallerIdx, bool flRis)
		{
			IDVariant Cancel = new IDVariant();
			IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), Cancel);
			if (Cancel.isTrue() && MainFrm != null)
				MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
		}

		/// <summary>
		/// The form holds no report books, so lookups by code always return null.
		/// </summary>
		public override com.obrivia.idre.CIDREObj SearchBook(string Code)
		{
			return null;
		}

		///// FUNZIONI DI SUPPORTO END /////
	
	
		///// FUNZIONI AUSILIARIE START /////

		public static bool IsMyInstance(object obj)
		{
			// This is a type test, so instances of subclasses also return true.
			return obj is Properties;
		}

		public static string GetClassName(bool FullName)
		{
			return FullName ? typeof(com.obrivia.components.RTCDesigner.Properties).FullName : typeof(com.obrivia.components.RTCDesigner.Properties).Name;
		}

		/// <summary>
		/// Rebuilds the panel's groups and fields for the type of OGGETTO. There is one field per
		/// visible metadata property, placed in a single column and grouped by the property's
		/// Group. It returns 0 on success. Any exception is logged and -1 is returned, and
		/// OnChangeDocument ignores that value.
		/// </summary>
		private int ConfigurePanel()
		{

			try
			{
				IDPanel l_Panel = PAN_PROPERTIES;

				// Holds the group of the previous visible property. A new group header is added
				// only when the group changes, so a group appears as one block only if its
				// properties are consecutive. For example, groups A, A, B, A produce three
				// headers: A, B, A.
				IDVariant l_LastGroup = new IDVariant(0, 5);
				// This is the group index passed to AddField. It stays -1 until the first group
				// header is created.
				IDVariant l_Tipo = new IDVariant(-1);

				DOMDObj l_Struttura = OGGETTO.GetMD();
				// This is the running vertical offset: 40 is added for each new group and 20 for
				// each field. Tracing a new group with two fields: the offset goes 0 to 40, the
				// first field is placed at 40, then 60 for the second field, ending at 80.
				IDVariant l_Top = new IDVariant(0);


				// The base field style is the bitwise OR of these constants. Color properties add
				// one more bit below.
				IDVariant l_FldStyle = new IDVariant(new IDVariant(0).intValue() | new IDVariant(262144).intValue() | new IDVariant(1).intValue() | new IDVariant(2).intValue() | new IDVariant(33554432).intValue());
				// Kinds 2 and 1 are the same codes used below with field and group indexes in
				// SetRect and SetHeaderSize. Both are sized to zero before the rebuild.
				PAN_PROPERTIES.SetSize(2, 0);
				PAN_PROPERTIES.SetSize(1, 0);
				l_Panel.SetDocumentClass(new IDVariant(0).intValue(), new IDVariant(OGGETTO.TypeName()).stringValue());

				// Metadata properties are numbered from 1, so the loop runs from 1 to GetNumProp
				// inclusive.
				for (IDVariant i = new IDVariant(1); i.compareTo(new IDVariant(l_Struttura.GetNumProp()), true) <= 0; i = IDL.Add(i, new IDVariant(1)))
				{
					DOMDProp l_Prop = l_Struttura.GetProp(i.intValue());
					if (l_Prop.Visible)
					{

						if (l_LastGroup.compareTo(new IDVariant(l_Prop.Group), true) != 0)
						{
							l_Tipo = new IDVariant(l_Panel.AddGroup(1, new IDVariant(l_Prop.Group).stringValue(), l_FldStyle.intValue(), new IDVariant(20).intValue()));
							l_Panel.SetHeaderSize(1, l_Tipo.intValue(), new IDVariant(1).intValue(), new IDVariant(15).intValue());
							l_LastGroup = new IDVariant(l_Prop.Group);
							l_Top = IDL.Add(l_Top, new IDVariant(40));
						}

						IDVariant l_FieldStyle = new IDVariant(l_FldStyle);

						// The style object is copied first so the extra bit affects only this
						// field and not l_FldStyle for later properties.
						if (new IDVariant(l_Prop.Concept).equals(new IDVariant("DO_COLOR"), true))
							l_FieldStyle = new IDVariant(l_FieldStyle.intValue() | new IDVariant(4096).intValue());

						// The property's ObjTag becomes the field code.
						// PAN_PROPERTIES_DynamicProperties and the other handlers later find the
						// field by that code and map it back to a property index.
						IDVariant l_Col = new IDVariant(l_Panel.AddField(new IDVariant(l_Prop.UIName).stringValue(), new IDVariant(l_Prop.ObjTag).stringValue(), new IDVariant(l_Prop.DataType).intValue(), new IDVariant(l_Prop.MaxLength).intValue(), new IDVariant(l_Prop.vScale).intValue(), l_FieldStyle.intValue(), new IDVariant(1).intValue(), new IDVariant(20).intValue(), new IDVariant(0).intValue(), l_Tipo.intValue(), new IDVariant(-1).intValue()));
						l_Panel.SetRect(2, l_Col.intValue(), new IDVariant(1).intValue(), new IDVariant(0).intValue(), l_Top.intValue(), new IDVariant(200).intValue(), new IDVariant(20).intValue(), new IDVariant(3).intValue(), new IDVariant(1).intValue());
						l_Panel.SetHeaderSize(2, l_Col.intValue(), new IDVariant(1).intValue(), new IDVariant(110).intValue());
						// A non-empty Domain becomes a value list. The tokens are read two at a
						// time, the first as the value and the second as the label. A nullable
						// property first gets an empty entry.
						if (new IDVariant(l_Prop.Domain).compareTo(new IDVariant(""), true) != 0)
						{
							l_Panel.ClearValueList(l_Col.intValue());
							if (l_Prop.Nullable)
								l_Panel.SetValueListItem(l_Col.intValue(), new IDVariant(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(-1).intValue());
							StringTokenizer st = new StringTokenizer();
							st.setString(new IDVariant(l_Prop.Domain));
							while (st.hasNext())
							{
								IDVariant xValue = st.next();
								IDVariant xLabel = st.next();
								l_Panel.SetValueListItem(l_Col.intValue(), xLabel, xValue.stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(-1).intValue());
							}

						}
						// For visual-style properties, the list is filled from loaded VisualStyle
						// records. The GUID passed to setGUID depends on whether OGGETTO is a
						// Section, Box or Span. An empty entry always comes first.
						if (new IDVariant(l_Prop.Concept).equals(new IDVariant("DO_VISSTYLE"), true))
						{
							l_Panel.ClearValueList(l_Col.intValue());
							IDVariant leOggetti = null;
							leOggetti = new IDVariant(Section.IsMyInstance(OGGETTO) || Box.IsMyInstance(OGGETTO) || Span.IsMyInstance(OGGETTO));
							VisualStyle obVisualStyle = new VisualStyle(MainFrm, IMDB);
							IDCollection olVisualStyle = new IDCollection();

							obVisualStyle.setGUID(leOggetti.booleanValue() ? new IDVariant("EFA25462-6C01-4AB0-A6CA-0A083C3ACE46") : new IDVariant("2CBA05B6-623A-11D4-BDF0-301B4CC10101"));
							obVisualStyle.LoadCollectionBE(olVisualStyle, new IDVariant(-1).booleanValue(), new IDVariant(999).intValue());

							// Each loaded style adds its lookup pairs to this map. Styles that
							// produce the same key therefore collapse into one list entry.
							IDMap mVisualStyle = new IDMap();

							l_Panel.SetValueListItem(l_Col.intValue(), new IDVariant(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(-1).intValue());
							System.Collections.IEnumerator iMapEnum = olVisualStyle.GetLoopCollection().GetEnumerator();
							VisualStyle obTempVisualStyle;
							while (iMapEnum.MoveNext())
							{
								obTempVisualStyle = (VisualStyle)iMapEnum.Current;
								obTempVisualStyle.GetLookup(mVisualStyle);
							}
							IDArray l_Keys = mVisualStyle.GetKeys();

							// Map keys are indexed from 0, so the loop stops before Size.
							for (IDVariant k = new IDVariant(0, 1); k.compareTo(new IDVariant(l_Keys.Size()), true) < 0; k = IDL.Add(k, new IDVariant(1)))
							{
								IDVariant ValueKey = l_Keys.get_Value(k);
								IDVariant _ret_=null;_ret_ = mVisualStyle.get_Value(ValueKey);
								l_Panel.SetValueListItem(l_Col.intValue(), ValueKey, _ret_.stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(-1).intValue());
							}
						}

						l_Top = IDL.Add(l_Top, new IDVariant(20));
					}

				}
				// Layout is computed once, after all groups and fields have been added.
				l_Panel.CalcLayout();
				return 0;

			}
			catch (Exception e)
			{

				MainFrm.ErrObj.ProcError("Properties", "ConfigurePanel", e);
				return -1;
			}
		}



		/// <summary>
		/// After the panel commits, the designer is told that the document changed.
		/// </summary>
		private void PAN_PROPERTIES_AfterCommit(IDVariant RowsUpdated, IDVariant RowsInErrors)
		{

			try
			{

				NotificaModifiche();

			}
			catch (Exception e)
			{

				MainFrm.ErrObj.ProcError("Properties", "PropertiesAfterCommit", e);
			}
		}

		/// <summary>
		/// Called by the panel to refresh per-field appearance. It first sets the Clear command
		/// visible unless the ORIGINPARAME parameter equals -1. It then walks the visible
		/// properties to style each field and to format color fields.
		/// </summary>
		private void PAN_PROPERTIES_DynamicProperties()
		{

			try
			{

				MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_CLEAR + BaseCmdLinIdx, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1), true) ? new IDVariant(0).booleanValue() : new IDVariant(-1).booleanValue());
				// Command visibility is still updated when no document has arrived yet; only the
				// per-field styling is skipped.
				if (OGGETTO == null)
					return;

				IDPanel l_Panel = PAN_PROPERTIES;

				DOMDObj l_Struttura = OGGETTO.GetMD();
				for (IDVariant i = new IDVariant(1); i.compareTo(new IDVariant(l_Struttura.GetNumProp()), true) <= 0; i = IDL.Add(i, new IDVariant(1)))
				{
					DOMDProp l_Prop = l_Struttura.GetProp(i.intValue());
					if (l_Prop.Visible)
					{

						IDVariant l_FieldIdx = new IDVariant(l_Panel.FindField(new IDVariant(l_Prop.ObjTag).stringValue()));

						// A value that differs from the document's original value gets visual
						// style 21, and an unchanged one gets 20. This marks the properties edited
						// since the original values were taken.
						if (OGGETTO.GetPropByIndex(i.intValue()).compareTo(OGGETTO.GetPropOrigValue(i.intValue()), true) != 0)
						{
							l_Panel.set_VisualStyle(2, l_FieldIdx.intValue(), new IDVariant(21).intValue());
						}
						else
						{
							l_Panel.set_VisualStyle(2, l_FieldIdx.intValue(), new IDVariant(20).intValue());
						}



						if (new IDVariant(l_Prop.Concept).equals(new IDVariant("DO_COLOR"), true))
						{
							// The integer color is turned into web-color text. Only text that
							// starts with "#" is uppercased, so "#ff8000" becomes "#FF8000", while
							// any other text is shown exactly as GetWebColor returned it.
							IDVariant Colore = new IDVariant(Glb.GetWebColor(OGGETTO.GetPropByIndex(i.intValue()).intValue()));
							if (IDL.Left(Colore, new IDVariant(1)).equals(new IDVariant("#"), true))
								Colore = IDL.Upper(Colore);

							// A white background and the activator below apply only while the
							// panel is unlocked. When locked, the activator is set to -1.
							if (!((WebFrame)PAN_PROPERTIES).Locked())
								l_Panel.set_BackgroundColor(l_FieldIdx.intValue(), new IDVariant(Glb.RGB(255, 255, 255, 100)).intValue());
							l_Panel.set_FieldText(l_FieldIdx.intValue(), Colore.stringValue());
							l_Panel.SetFlags(2, l_FieldIdx.intValue(), new IDVariant(0).booleanValue() ? 1 : 0, 1);
							l_Panel.set_Alignment(l_FieldIdx.intValue(), new IDVariant(2).intValue());

							l_Panel.SetFieldActivator(l_FieldIdx.intValue(), ((WebFrame)l_Panel).Locked() ? new IDVariant(-1).intValue() : new IDVariant(17).intValue());

						}
					}
				}
				return;

			}
			catch (Exception e)
			{

				MainFrm.ErrObj.ProcError("Properties", "PropertiesOnDynamicProperties", e);
			}
		}

		/// <summary>
		/// On a double click on an enabled field, a property whose Domain has exactly four tokens
		/// is flipped between its second and fourth tokens. With tokens a, b, c, d, a current value
		/// of b becomes d, and any other value becomes b.
		/// </summary>
		private void PAN_PROPERTIES_OnMouseDoubleClick(IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant Column, IDVariant Row, IDVariant Cancel)
		{

			try
			{
				// A Column of -1 means the click was not on a field. A locked panel ignores double
				// clicks.
				if (Column.equals(new IDVariant(-1), true) || ((WebFrame)PAN_PROPERTIES).Locked())
					return;
				IDPanel l_Panel = PAN_PROPERTIES;

				// controllo se il campo e' abilitabile
				IDVariant l_Enabled = new IDVariant(l_Panel.bFields(Column.intValue()).IsEnabled(new IDVariant(0).intValue()));
				if (!l_Enabled.booleanValue())
					return;


				IDVariant l_FieldName = new IDVariant(l_Panel.GetFieldCode(Column.intValue()));
				DOMDObj l_Struttura = OGGETTO.GetMD();
				IDVariant l_Key = null;
				// The index is 1-based and matches the metadata numbering, so 0 means no property
				// has this field code.
				l_Key = new IDVariant(OGGETTO.GetPropertyIndex(l_FieldName.stringValue(), new IDVariant(-1).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(-1).booleanValue(), new IDVariant(-1).booleanValue()));

				if (l_Key.compareTo(new IDVariant(0), true) != 0)
				{
					DOMDProp l_Prop = l_Struttura.GetProp(l_Key.intValue());

					if (new IDVariant(l_Prop.Domain).compareTo(new IDVariant(""), true) != 0)
					{

						StringTokenizer st = new StringTokenizer();
						st.setString(new IDVariant(l_Prop.Domain));
						if (st.Count().equals(new IDVariant(4), true))
						{
							st.next();
							IDVariant ValTrue = st.next();
							st.next();
							IDVariant ValFalse = st.next();

							IDVariant CurVal = l_Panel.Value(l_FieldName.stringValue());

							l_Panel.set_Value(l_FieldName.stringValue(), CurVal.equals(ValTrue, true) ? ValFalse : ValTrue);

						}
					}
				}

			}
			catch (Exception e)
			{

				MainFrm.ErrObj.ProcError("Properties", "PropertiesOnMouseDoubleClick", e);
			}
		}

		/// <summary>
		/// The active panel and field are recorded first, because a later "SetColor" message uses
		/// IdxFieldActived to decide which property to write. For a color property, this also opens
		/// the color picker.
		/// </summary>
		private void PAN_PROPERTIES_OnActivateField(IDVariant FieldIndex, IDVariant Cancel)
		{

			try
			{

				IdxPanelActived = new IDVariant(((WebFrame)PAN_PROPERTIES).FrIndex).intValue();
				IdxFieldActived = new IDVariant(FieldIndex).intValue();

				IDPanel l_Panel = PAN_PROPERTIES;

				IDVariant l_FieldName = new IDVariant(l_Panel.GetFieldCode(FieldIndex.intValue()));
				DOMDObj l_Struttura = OGGETTO.GetMD();
				IDVariant l_Key = new IDVariant(OGGETTO.GetPropertyIndex(l_FieldName.stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue()));

				if (l_Key.compareTo(new IDVariant(0), true) != 0)
				{
					DOMDProp l_Prop = l_Struttura.GetProp(l_Key.intValue());

					if (new IDVariant(l_Prop.Concept).equals(new IDVariant("DO_COLOR"), true))
					{
						this.MainFrm.ColorPickerCompObject.Show(ColorPickerComp.MyGlb.FRM_COLORPICKER, new IDVariant(1).intValue(), this);
						// The panel text is converted only to decide whether to seed the picker,
						// which happens when it is -1 or greater. The picker is then given the
						// document's own stored value, not the panel text.
						IDVariant erC = new IDVariant(IDL.ToInteger(l_Panel.Value(l_FieldName.stringValue())));
						if (erC.compareTo(new IDVariant(-1), true) >= 0)
							((ColorPicker)MainFrm.ColorPickerCompObject.GetForm(ColorPickerComp.MyGlb.FRM_COLORPICKER, 0, true, this)).SetColor(IDL.ToInteger(OGGETTO.GetPropByIndex(l_Key.intValue())));

					}

				}


			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "PropertiesOnActivateField", e);
			}
		}

		/// <summary>
		/// The panel is rebuilt only when there was no previous document or the type name changed.
		/// Documents of the same type reuse the existing fields, and only the panel's query
		/// document is switched.
		/// </summary>
		public override void OnChangeDocument(IDDocument OldDocument)
		{
			try
			{
				OGGETTO = Document();
		
				if (OldDocument == null || new IDVariant(((OldDocument).TypeName())).compareTo(new IDVariant((OGGETTO).TypeName()), true) != 0)
					ConfigurePanel();


				PAN_PROPERTIES.SetQueryDocument(0, OGGETTO, new IDVariant(0).booleanValue());
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "OnChangeDocument", e);
			}
		}
		
		/// <summary>
		/// "UpdateScreen" locks the panel when Par1 is -1 and unlocks it otherwise. "FocusProp"
		/// moves input to the field of the 1-based property index in Par1. "SetColor" is acted on
		/// only when it comes from a ColorPicker.
		/// </summary>
		public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
		{
			try
			{
				IDPanel l_Panel = PAN_PROPERTIES;
		
		
				if (Message.equals(new IDVariant("UpdateScreen")))
				{
					((WebFrame)PAN_PROPERTIES).set_Locked(IDL.ToInteger(Par1).equals(new IDVariant(-1), true));
				}
				else if (Message.equals(new IDVariant("FocusProp")))
				{
					DOMDObj l_Struttura = OGGETTO.GetMD();
		
					DOMDProp l_Prop = l_Struttura.GetProp(IDL.ToInteger(Par1).intValue());
					l_Panel.SetInput(-1, new IDVariant(l_Panel.FindField(new IDVariant(l_Prop.ObjTag).stringValue())).intValue(), 2, true, new IDVariant(-1).booleanValue());
				}
				if (ColorPicker.IsMyInstance(Sender) && Message.equals(new IDVariant("SetColor")))
				{
					// The target property is the field recorded by PAN_PROPERTIES_OnActivateField
					// when the picker was opened, not the field that currently has focus.
					IDVariant FieldName = new IDVariant(l_Panel.GetFieldCode(new IDVariant(IdxFieldActived).intValue()));
					IDVariant l_Key = new IDVariant(OGGETTO.GetPropertyIndex(FieldName.stringValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(0).booleanValue(), new IDVariant(-1).booleanValue()));
		
					// The property is set inside BeginTrans and EndTrans, and the designer is
					// notified only after EndTrans.
					OGGETTO.BeginTrans();
					OGGETTO.SetPropByIndex(l_Key.intValue(), IDL.ToInteger(Par1));
					OGGETTO.EndTrans();
		
					NotificaModifiche();
		
				}
		
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "OnSendMessage", e);
			}
		}


		///// FUNZIONI AUSILIARIE END /////
	

		///// FUNZIONI ASSOCIATE AGLI EVENTI DELLA FORM START /////

		private void IntFormLoad()
		{
			try
			{
				// This builds the docked animation text "none:250!" from an animation name and a
				// duration.
				DockedAnimationDef = new IDVariant("none").stringValue() + ":" + new IDVariant(250).intValue() + "!";
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "Load", e);
			}
		}
		
		/// <summary>
		/// The designer is told the property form is closing, but only when the lookup with false
		/// as its third argument returns a form.
		/// </summary>
		public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
		{
			try
			{
				if (MainFrm.GetForm(MyGlb.FRM_DESIGNER, 0, false) != null)
					MainFrm.GetForm(MyGlb.FRM_DESIGNER, 0).SendMessage(new IDVariant("CloseProperties"), (object)this);
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "Unload", e);
			}
		}
		
		/// <summary>
		/// Activating this form brings the designer form to the front along with it.
		/// </summary>
		public override void Form_Activate()
		{
			try
			{
				MainFrm.BringToFront(MyGlb.FRM_DESIGNER);
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "Activate", e);
			}
		}
	
		/// <summary>
		/// Sends "DocChanged" to the designer form when the lookup returns one. It returns 0, or
		/// logs the error and returns -1.
		/// </summary>
		private int NotificaModifiche()
		{
			try
			{
				if      (MainFrm.GetForm(MyGlb.FRM_DESIGNER, 0, false) != null)

					MainFrm.GetForm(MyGlb.FRM_DESIGNER, 0).SendMessage(new IDVariant("DocChanged"), (object)this);


				return 0;
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "NotificaModifiche", e);
				return -1;
			}
		}

		/// <summary>
		/// The panel's document must be an OggettoRTC. A failed cast or a failed ClearConfiguration
		/// is logged, and -1 is returned.
		/// </summary>
		public int Clear()
		{

			try
			{
				OggettoRTC l_Ogg = (OggettoRTC)PAN_PROPERTIES.pDocument();
				l_Ogg.ClearConfiguration();
				return 0;
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("Properties", "Clear", e);
				return -1;
			}
		}

		public override void Form_Deactivate(IDVariant Cancel)
		{
		}

		private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
		{
		}

		///// FUNZIONI ASSOCIATE AGLI EVENTI DELLA FORM END /////
		

		///// FUNZIONI ASSOCIATE AGLI EVENTI CUSTOM DEGLI OGGETTI START /////


		private void PAN_PROPERTIES_CellActivated(IDVariant ColIndex, IDVariant Cancel)
		{
				// Cell activation reuses the field-activation handler, so entering a color cell
				// opens the picker in the same way.
				PAN_PROPERTIES_OnActivateField(ColIndex, Cancel);
				if (Cancel.isTrue())
				{
				}
		}

		private void PAN_PROPERTIES_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
		}

		private void PAN_PROPERTIES_ValidateRow(IDVariant Cancel)
		{
		}




		///// FUNZIONI ASSOCIATE AGLI EVENTI CUSTOM DEGLI OGGETTI END //////



		// INIT PAN_PROPERTIES_Init()

		private void PAN_PROPERTIES_Init()
		{
			// Kinds 0, 1 and 2 are all sized to zero, so the panel starts with nothing until
			// ConfigurePanel runs.
			PAN_PROPERTIES.SetSize(0, 0);
			PAN_PROPERTIES.SetSize(1, 0);
			PAN_PROPERTIES.SetSize(2, 0);
		}

		// INIT PAN_PROPERTIES_InitFields()

		private void PAN_PROPERTIES_InitFields()
		{
		}

		// INIT PAN_PROPERTIES_InitQueries()

		private void PAN_PROPERTIES_InitQueries()
		{
			// This binds the panel to the PQRY_STUBCLASS table in the form's private store and
			// sets the document class to OggettoRTC. The two panel commands run only when the
			// status set in Init is 2, with iUseListQBE turned off for them and restored
			// afterward.
			PAN_PROPERTIES.SetSize(3, 1);
			PAN_PROPERTIES.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_STUBCLASS", true);
			PAN_PROPERTIES.set_SetString(-1, "Record");
			PAN_PROPERTIES.SetDocumentClass(0, "OggettoRTC");

			if (PAN_PROPERTIES.Status() == 2)
			{
				int prvUseListQBE = PAN_PROPERTIES.iUseListQBE;
				PAN_PROPERTIES.iUseListQBE = 0;
				PAN_PROPERTIES.PanelCommand(2);
				PAN_PROPERTIES.PanelCommand(4);
				PAN_PROPERTIES.iUseListQBE = prvUseListQBE;
			}
		}
		/// <summary>
		/// Each dispatching override forwards only events whose source is PAN_PROPERTIES. Events
		/// from any other panel fall through.
		/// </summary>
		public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
		{
			if (SrcObj == PAN_PROPERTIES)
				PAN_PROPERTIES_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
		}

		public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
		{
			if (SrcObj == PAN_PROPERTIES)
				PAN_PROPERTIES_ValidateRow(Cancel);
		}

		public override void DynamicProperties(IDPanel SrcObj)
		{
			if (SrcObj == PAN_PROPERTIES)
				PAN_PROPERTIES_DynamicProperties();
		}

		public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
		{
			if (SrcObj == PAN_PROPERTIES)
				PAN_PROPERTIES_CellActivated(ColIndex, Cancel);
		}

		/// <summary>
		/// From here on most overrides are empty, so those events are accepted with no action.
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
	
		/// <summary>
		/// Commit notifications from PAN_PROPERTIES lead to the designer being told of the change.
		/// </summary>
		public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
		{
			if (SrcObj == PAN_PROPERTIES)
				PAN_PROPERTIES_AfterCommit(RowUpdated, RowError);
		}
	
		public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
		{
		}
	
		public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
		{
		}
	
		public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
		{
		}
	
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
		/// Single clicks are ignored. Only double clicks on PAN_PROPERTIES are handled, by the
		/// override that follows.
		/// </summary>
		public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
		}
	
		/// <summary>
		/// Forwards only PAN_PROPERTIES double clicks to the toggle handler, which reads the column
		/// and may flip a two-valued property.
		/// </summary>
		public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
		{
			if (SrcObj == PAN_PROPERTIES)
				PAN_PROPERTIES_OnMouseDoubleClick(btn, x, y, xb, yb, c, r, cancel);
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
	
		public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
		{
		}
	
		public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
		{
		}
	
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
		/// The last override is empty, like the other panel, tree, book and graph hooks above that
		/// have no forwarding.
		/// </summary>
		public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
		{
		}
	}
}
