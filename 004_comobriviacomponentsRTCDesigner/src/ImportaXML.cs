/*
 * Lets the user upload one file and hands the caller a copy of it on disk. Init builds the panel
 * and binds its one data field to the single row of TBL_DATI. UpdateControls relinks the
 * PQRY_DATI1_RS recordset to that row when it changes, so the uploaded bytes land in
 * FLD_DATI_FILECSVDATO. CellActivated sends the two button fields to Importa or Annulla, and each
 * one closes the form.
 */
using System;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Form 12 of the component:
	/// GestioneTraduzioni opens it modal (MyGlb.FRM_IMPORTAXML) to have the user upload a
	/// translation file (the XML that Esporta wrote, translated). The upload is kept in the
	/// session's temp folder and closing with OK leaves that copy's path in
	/// MainFrm.MainFrm.IMPORTFILE; GestioneTraduzioni.IntEndModal then imports it and registers
	/// it as a temporary file, to be deleted (so it must be a copy, not the user's file).
	/// Its tables are IMDBDef1's TBL_DATI and PQRY_DATI1 (field FILECSVDATO, the file's bytes).
	/// </summary>
	[Serializable]
	public class ImportaXML : MyWebForm
	{
		internal MyWebEntryPoint MainFrm;
		internal com.obrivia.ids.IDPanel PAN_IMPORTAXML;
		private const int PFL_IMPORTAXML_MESSAGGIO = 0;
		private const int PFL_IMPORTAXML_FILE = 1;
		private const int PFL_IMPORTAXML_IMPORTA = 2;
		private const int PFL_IMPORTAXML_ANNULLA = 3;
		private const int PPQRY_DATI1 = 0;

		/// <summary>
		/// The tables are built in this order. TBL_DATI and PQRY_DATI1 each get one row at index 0.
		/// The recordset starts empty; UpdateControls fills it.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
			Init_TBL_DATI(IMDB);
			Init_PQRY_DATI1(IMDB);
			Init_PQRY_DATI1_RS(IMDB);
		}

		private static void Init_TBL_DATI(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.TBL_DATI, 1);
			IMDB.set_TblCode(IMDBDef1.TBL_DATI, "TBL_DATI");
			IMDB.set_FldCode(IMDBDef1.TBL_DATI, IMDBDef1.FLD_DATI_FILECSVDATO, "FILECSVDATO");
			IMDB.SetFldParams(IMDBDef1.TBL_DATI, IMDBDef1.FLD_DATI_FILECSVDATO, 10, 0, 0);
			// This row 0 is the only row of TBL_DATI. Init, UpdateControls and Importa all read
			// and write row 0.
			IMDB.TblAddNew(IMDBDef1.TBL_DATI, 0);
		}

		private static void Init_PQRY_DATI1(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_DATI1, 1);
			IMDB.set_TblCode(IMDBDef1.PQRY_DATI1, "PQRY_DATI1");
			IMDB.set_FldCode(IMDBDef1.PQRY_DATI1, IMDBDef1.PQSL_DATI1_FILECSVDATO, "FILECSVDATO");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATI1, IMDBDef1.PQSL_DATI1_FILECSVDATO, 10, 0, 0);
			IMDB.TblAddNew(IMDBDef1.PQRY_DATI1, 0);
		}

		private static void Init_PQRY_DATI1_RS(IMDBObj IMDB)
		{
			IMDB.set_TblNumField(IMDBDef1.PQRY_DATI1_RS, 1);
			IMDB.set_TblCode(IMDBDef1.PQRY_DATI1_RS, "PQRY_DATI1_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_DATI1_RS, IMDBDef1.PQSL_DATI1_FILECSVDATO, "FILECSVDATO");
			IMDB.SetFldParams(IMDBDef1.PQRY_DATI1_RS, IMDBDef1.PQSL_DATI1_FILECSVDATO, 10, 0, 0);
		}

		public ImportaXML()
		{
		}

		public ImportaXML(MyWebEntryPoint w, IMDBObj imdb)
		{
			SetMainFrm(w, imdb);
		}

		public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
		{
			// An in-memory database of its own, sized like the entry
			// point's one and chained to it as master.
			IMDB = new IMDBObj();
			// The form's database uses the entry point's DBSize, so every IMDBDef1 number indexes
			// a valid slot in both databases.
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}

		/// <summary>
		/// This does the same as SetMainFrm when the form is opened as a subform.
		/// </summary>
		public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
		{
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			ImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}

		public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
		{
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);
			FormIdx = MyGlb.FRM_IMPORTAXML;
			if (flMulti)
			{
				MainFrm.AddMultipleForm((WebForm)this, flSubForm);
			}
			// The caller's flag is saved here and restored at the end. It stays true only while
			// the panel's query is being bound, and is cleared at the line that sets it to false.
			bool bOldStatus = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;
			ResModeW = 3;
			ResModeH = 3;
			DesignWidth = 400;
			DesignHeight = 180;
			Caption = new IDVariant("Importa traduzioni");
			Frames = new AFrame[2];
			Frames[1] = new AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 400;
			Frames[1].Height = 180;
			Frames[1].FrHidden = true;
			Frames[1].Caption = "Importa traduzioni";
			PAN_IMPORTAXML = new IDPanel(w, this, 1, "PAN_IMPORTAXML");
			Frames[1].Content = PAN_IMPORTAXML;
			((WebFrame)PAN_IMPORTAXML).Lockable = false;
			((WebFrame)PAN_IMPORTAXML).iLocked = false;
			PAN_IMPORTAXML.VS = MainFrm.VisualStyleList;
			PAN_IMPORTAXML.SetRect(-2, 0, 0, 0, 0, 392, 172, 0, 0);
			PAN_IMPORTAXML.SetRect(-1, 0, 0, 0, 0, 0, 172, 3, 3);
			PAN_IMPORTAXML.SetFlags(-1, 0, (MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 16777216 | 33554432 | 2 | 1), -1);
			PAN_IMPORTAXML.InitStatus = 1;
			// one form layout with: a message, the file (an upload), two buttons
			PAN_IMPORTAXML.SetSize(0, 0);
			PAN_IMPORTAXML.SetSize(1, 0);
			// Layout 2 holds four fields, indexed by the PFL_IMPORTAXML_ constants 0 to 3.
			PAN_IMPORTAXML.SetSize(2, 4);
			PAN_IMPORTAXML.set_Header(2, PFL_IMPORTAXML_MESSAGGIO, "Scegli il file XML delle traduzioni da importare (esportato da Gestione Traduzioni):");
			PAN_IMPORTAXML.SetFlags(2, PFL_IMPORTAXML_MESSAGGIO, 262147, -1);
			PAN_IMPORTAXML.set_Header(2, PFL_IMPORTAXML_FILE, "File");
			PAN_IMPORTAXML.SetFlags(2, PFL_IMPORTAXML_FILE, 409603, -1);
			PAN_IMPORTAXML.set_Header(2, PFL_IMPORTAXML_IMPORTA, "Importa");
			PAN_IMPORTAXML.SetFlags(2, PFL_IMPORTAXML_IMPORTA, 266243, -1);
			PAN_IMPORTAXML.set_Header(2, PFL_IMPORTAXML_ANNULLA, "Annulla");
			PAN_IMPORTAXML.SetFlags(2, PFL_IMPORTAXML_ANNULLA, 266243, -1);
			PAN_IMPORTAXML.SetRect(2, PFL_IMPORTAXML_MESSAGGIO, 1, 4, 8, 380, 40, 1, 1);
			PAN_IMPORTAXML.SetFieldPanel(PFL_IMPORTAXML_MESSAGGIO, -1, "", "MESSAGGIO", 0, 0, 0, -13997);
			PAN_IMPORTAXML.SetRect(2, PFL_IMPORTAXML_FILE, 1, 56, 8, 380, 24, 1, 1);
			PAN_IMPORTAXML.SetHeaderSize(2, PFL_IMPORTAXML_FILE, 1, 56);
			// Only the file field is bound, to query column 0 (A.FILECSVDATO). The message and the
			// two buttons are given -1, with no column.
			PAN_IMPORTAXML.SetFieldPanel(PFL_IMPORTAXML_FILE, 0, "A.FILECSVDATO", "FILECSVDATO", 10, 0, 0, -13997);
			PAN_IMPORTAXML.SetRect(2, PFL_IMPORTAXML_IMPORTA, 1, 100, 8, 120, 28, 1, 1);
			PAN_IMPORTAXML.SetFieldPanel(PFL_IMPORTAXML_IMPORTA, -1, "", "IMPORTA", 0, 0, 0, -13997);
			PAN_IMPORTAXML.SetRect(2, PFL_IMPORTAXML_ANNULLA, 1, 100, 268, 120, 28, 1, 1);
			PAN_IMPORTAXML.SetFieldPanel(PFL_IMPORTAXML_ANNULLA, -1, "", "ANNULLA", 0, 0, 0, -13997);
			// bound to the form's rowset of TBL_DATI; edits go to TBL_DATI
			PAN_IMPORTAXML.SetSize(3, 1);
			PAN_IMPORTAXML.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_DATI1", true);
			// The panel shows PQRY_DATI1_RS and uses TBL_DATI as the table that edits are written
			// to.
			PAN_IMPORTAXML.SetQueryIMDB(PPQRY_DATI1, IMDBDef1.PQRY_DATI1_RS, IMDBDef1.TBL_DATI);
			PAN_IMPORTAXML.SetMasterTable(PPQRY_DATI1, "DATI");
			MainFrm.InitializingQueries = false;
			PAN_IMPORTAXML.MainFrm = w;
			PAN_IMPORTAXML.Parent = this;
			PAN_IMPORTAXML.CalcLayout();
			PAN_IMPORTAXML.SetDOIMDB(IMDB);
			// The original size is the frame's size plus padding, for example a width of 400 plus
			// the horizontal padding.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);
			// The upload field is cleared on every Init. JustLoaded then makes the next
			// UpdateControls build the recordset even though TBL_DATI is unmodified.
			IMDB.set_Value(IMDBDef1.TBL_DATI, IMDBDef1.FLD_DATI_FILECSVDATO, 0, new IDVariant());
			JustLoaded = true;
			UpdateControls();
			MainFrm.InitializingQueries = bOldStatus;
		}

		public override void UpdateControls()
		{
			try
			{
				if (IMDB.TblModified(IMDBDef1.TBL_DATI, 1) || JustLoaded)
				{
					// the rowset is the one row of TBL_DATI
					IMDB.TblTruncate(IMDBDef1.PQRY_DATI1_RS);
					IMDB.TblMoveFirst(IMDBDef1.TBL_DATI, 0);
					if (!IMDB.Eof(IMDBDef1.TBL_DATI, 0))
					{
						IMDB.TblAddNew(IMDBDef1.PQRY_DATI1_RS, 0);
						IMDB.TblLinkRow(IMDBDef1.PQRY_DATI1_RS, 0, IMDBDef1.TBL_DATI, 0);
						// Recordset column 0 is linked to the table's field, so a file uploaded
						// through the panel is written straight into TBL_DATI row 0.
						IMDB.TblLinkField(IMDBDef1.PQRY_DATI1_RS, 0, 0, IMDBDef1.TBL_DATI, IMDBDef1.FLD_DATI_FILECSVDATO, 0);
					}
					IMDB.TblMoveFirst(IMDBDef1.PQRY_DATI1_RS, 0);
				}
				PAN_IMPORTAXML.UpdatePanel(MainFrm);
			}
			catch (Exception e)
			{
				MainFrm.DTTObj.AddException("", "ImportaXML.UpdateControls", "Exception during UpdateControls", e);
			}
			// JustLoaded is cleared even after an exception, so later calls rebuild the recordset
			// only when TBL_DATI changes.
			JustLoaded = false;
			DOSetCaption();
			base.UpdateControls();
		}

		public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
		{
			// Activations from any other panel are ignored.
			if (SrcObj != PAN_IMPORTAXML)
				return;
			IdxPanelActived = ((WebFrame)PAN_IMPORTAXML).FrIndex;
			IdxFieldActived = ColIndex.intValue();
			// Cancel is set to TRUE after either button is handled. Activating the file field
			// leaves Cancel unchanged.
			if (ColIndex.intValue() == PFL_IMPORTAXML_IMPORTA)
			{
				Importa();
				Cancel.set(IDVariant.TRUE);
			}
			else if (ColIndex.intValue() == PFL_IMPORTAXML_ANNULLA)
			{
				Annulla();
				Cancel.set(IDVariant.TRUE);
			}
		}

		/// <summary>
		/// Keeps the uploaded file in the temp folder and closes with OK, leaving the copy's path
		/// in IMPORTFILE for GestioneTraduzioni.
		/// </summary>
		private int Importa()
		{
			try
			{
				byte[] data = IMDB.Value(IMDBDef1.TBL_DATI, IMDBDef1.FLD_DATI_FILECSVDATO, 0).blobValue();
				// With no upload, the form shows an alert and stays open, and IMPORTFILE keeps its
				// value.
				if (data == null || data.Length == 0)
				{
					MainFrm.AlertMessage = new IDVariant("Scegliere il file da importare.");
					return 0;
				}
				// The copy's name comes from a new document ID turned into a GUID, giving a fresh
				// name inside the session's temp folder for each import.
				string fn = System.IO.Path.Combine(MainFrm.TempPath(), "Import-" + GUID.DocID2GUID(MDOInit.GetNewDocID().stringValue()) + ".xml");
				// The file is written before IMPORTFILE is set. If the write throws, the catch
				// reports the error and returns -1, IMPORTFILE is unchanged and the form stays
				// open.
				System.IO.File.WriteAllBytes(fn, data);
				// The bytes are dropped from the table once they are on disk.
				IMDB.set_Value(IMDBDef1.TBL_DATI, IMDBDef1.FLD_DATI_FILECSVDATO, 0, new IDVariant());
				MainFrm.MainFrm.IMPORTFILE = new IDVariant(fn);
				// The second argument is true here and false in Annulla. This is the flag that
				// marks closing with OK.
				MainFrm.UnloadForm(FormIdx, true);
				return 0;
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("ImportaXML", "Importa", e);
				return -1;
			}
		}

		private int Annulla()
		{
			try
			{
				// An empty path tells GestioneTraduzioni there is nothing to import.
				MainFrm.MainFrm.IMPORTFILE = new IDVariant("");
				MainFrm.UnloadForm(FormIdx, false);
				return 0;
			}
			catch (Exception e)
			{
				MainFrm.ErrObj.ProcError("ImportaXML", "Annulla", e);
				return -1;
			}
		}

		public static bool IsMyInstance(object obj)
		{
			// This is a plain type test and is false for null.
			return obj is ImportaXML;
		}
	}
}
