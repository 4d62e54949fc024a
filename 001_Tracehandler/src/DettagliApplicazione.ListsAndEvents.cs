/*
 * Handles the commands of a details form for one application and its database, job and backup
 * lists. Each panel's cell-activation handler matches the clicked column against button constants,
 * stores the panel and column in IdxPanelActived and IdxFieldActived, runs the matching action and
 * cancels the default activation. Single deletes take the panel's current document, ask for
 * confirmation and save it flagged as deleted, while bulk deletes flag each non-hidden item in the
 * collection and save once through ROOTSYSTEM. The designer, translator and role-configurator
 * commands first bind the RTC designer to the selected database through ConfigureRTCComponent.
 */
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static MyGlb;

public partial class DettagliApplicazione : MyWebForm
{
	/// <summary>
	/// Deletes the database on the current row of PAN_DATABASE after confirmation; returns 0 on the
	/// normal path, including when the user declines, and -1 only when an exception was reported
	/// through ErrObj.ProcError.
	/// </summary>
	private int EliminaDB() {
		try {
			Database d = null;
			d = (Database)PAN_DATABASE.pDocument();
			// The confirmation text is a localized constant whose |1 placeholder IDL.FormatMessage
			// fills with the database name, so for NAME "Sales" the user is asked about "Sales";
			// declining returns before any flag is changed.
			if (!this.MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("2476A156-296B-4D36-A460-5F3ACBD0E2D3", new IDVariant("Sei sicuro di voler eliminare il database |1?")), d.getNAME()))) {
				return 0;
			}
			// The Deleted flag must be set before SaveToDB, since the save is what carries the
			// change to the document.
			d.Deleted = new IDVariant(-1).booleanValue();
			if (!d.SaveToDB()) {
				IDVariant mErr = null;
				mErr = this.MainFrm.GetDocError(d);
				// When the document itself reports no error text, the message falls back to the
				// error held by ROOTSYSTEM, so the alert still explains the failure.
				if (mErr.equals(new IDVariant(""), true)) {
					mErr = this.MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				}
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("FB059C7D-0BDD-48D9-A477-905163BF21FD", new IDVariant("Impossibile eliminare il database.\nErrore: |1")), mErr);
				// The reload runs only on the failure path here, after the alert text has been
				// set.
				this.BottoneRicarica();
			}
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "EliminaDB", ex);
			return -1;
		}
	}

	/// <summary>
	/// Same flow as EliminaDB but for the current row of PAN_JOB, with the job NUMBER as the |1
	/// argument of the confirmation and error texts.
	/// </summary>
	private int EliminaJOB() {
		try {
			Job j = null;
			j = (Job)PAN_JOB.pDocument();
			if (!this.MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("DC0E8A30-54CE-4BE9-848D-98E98A026655", new IDVariant("Sei sicuro di voler eliminare il job |1?")), j.getNUMBER()))) {
				return 0;
			}
			j.Deleted = new IDVariant(-1).booleanValue();
			if (!j.SaveToDB()) {
				IDVariant mErr = null;
				mErr = this.MainFrm.GetDocError(j);
				if (mErr.equals(new IDVariant(""), true)) {
					mErr = this.MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				}
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("DB72EF9C-0BB2-4CA5-8663-23A7DCF39103", new IDVariant("Impossibile eliminare il job.\nErrore: |1")), mErr);
				this.BottoneRicarica();
			}
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "EliminaJOB", ex);
			return -1;
		}
	}

	/// <summary>
	/// Deletes every job shown in PAN_JOB after one confirmation; unlike the single delete, the
	/// outcome is always announced through AlertMessage and the form is always reloaded.
	/// </summary>
	private int EliminaTuttiJOB() {
		try {
			if (!this.MainFrm.MessageConfirm(MainFrm.RTCObj.GetConst("1562D7AA-3861-4D81-AFD5-29C97F034902", new IDVariant("Sei sicuro di voler eliminare tutti i job?")))) {
				return 0;
			}
			IDCollection j = null;
			j = PAN_JOB.pCollection();
			// Items with Hidden set are skipped, so only the rows visible in the panel get the
			// Deleted flag.
			foreach (Job jo in j.GetLoopCollection()) {
				if (!jo.Hidden) {
					jo.Deleted = new IDVariant(-1).booleanValue();
				}
			}
			// The flagged jobs are not saved one by one: a single SaveToDB on ROOTSYSTEM persists
			// them together, and its error text feeds the failure message.
			if (!MainFrm.ROOTSYSTEM.SaveToDB()) {
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("C2195C2A-C3FF-4C09-BE2D-7217689407E0", new IDVariant("Impossibile eliminare tutti i job.\nErrore: |1")), this.MainFrm.GetDocError(MainFrm.ROOTSYSTEM));
			}
			else {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("510050DC-AA61-42F9-AE0C-9346D397DD44", new IDVariant("Job eliminati con successo"));
			}
			this.BottoneRicarica();
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "EliminaTuttiJOB", ex);
			return -1;
		}
	}

	/// <summary>
	/// Opens the database details form on a new, unsaved Database whose parent is the application
	/// on PAN_APPLICATION's current row, so the new item belongs to that application.
	/// </summary>
	private int BottoneAggiungiDB() {
		try {
			Database n = null;
			// The new document is built with MainFrm and this form's IMDB before SetParent links
			// it, and ApriPer then receives the prepared object.
			n = new Database(MainFrm, this.IMDB);
			n.SetParent(PAN_APPLICATION.pDocument());
			((DettagliDatabase)MainFrm.GetForm(MyGlb.FRM_DETTAGDATABA, 0, true, this)).ApriPer(n);
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneAggiungiDB", ex);
			return -1;
		}
	}


	/// <summary>
	/// Restores the backup on the current row of PAN_BACKUP after confirmation, identified by its
	/// NUMBER in the prompt.
	/// </summary>
	private int RipristinaBackup() {
		try {
			Backup b = null;
			b = (Backup)PAN_BACKUP.pDocument();
			if (!this.MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("EE7C3BEA-3A92-4F4F-9325-0984842D2779", new IDVariant("Sei sicuro di voler ripristinare il backup |1?")), b.getNUMBER()))) {
				return 0;
			}
			b.Restore();
			// The reload follows Restore on every path that gets this far, so the panels reflect
			// the restored state.
			this.BottoneRicarica();

			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "RipristinaBackup", ex);
			return -1;
		}
	}

	/// <summary>
	/// Opens the backup details form for the current PAN_BACKUP row; the cast means the panel's
	/// current document must be a Backup.
	/// </summary>
	private int DettagliBackup() {
		try {
			((DettagliBackup)MainFrm.GetForm(MyGlb.FRM_DETTAGBACKUP, 0, true, this)).ApriPer((Backup)PAN_BACKUP.pDocument());
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "DettagliBackup", ex);
			return -1;
		}
	}

	/// <summary>
	/// Same confirm, flag, save and fallback-error flow as EliminaDB, applied to the current
	/// Backup.
	/// </summary>
	private int EliminaBackup() {
		try {
			Backup b = null;
			b = (Backup)PAN_BACKUP.pDocument();
			if (!this.MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("22A27D00-2F6F-47B7-B315-1786100DC4AC", new IDVariant("Sei sicuro di voler eliminare il backup |1?")), b.getNUMBER()))) {
				return 0;
			}
			b.Deleted = new IDVariant(-1).booleanValue();
			if (!b.SaveToDB()) {
				IDVariant mErr = null;
				mErr = this.MainFrm.GetDocError(b);
				if (mErr.equals(new IDVariant(""), true)) {
					mErr = this.MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				}
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("55274A0E-8202-4055-8240-F82BBD18E0A7", new IDVariant("Impossibile eliminare il backup.\nErrore: |1")), mErr);
				this.BottoneRicarica();
			}
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "EliminaBackup", ex);
			return -1;
		}
	}

	/// <summary>
	/// Bulk counterpart of EliminaBackup: flags each non-hidden backup and saves them all through
	/// ROOTSYSTEM in one call.
	/// </summary>
	private int EliminaTuttiBackup() {
		try {
			if (!this.MainFrm.MessageConfirm(MainFrm.RTCObj.GetConst("892562FC-D8F8-47B8-910C-E122C172D22B", new IDVariant("Sei sicuro di voler eliminare tutti i backup?")))) {
				return 0;
			}
			IDCollection b = null;
			b = PAN_BACKUP.pCollection();
			foreach (Backup bo in b.GetLoopCollection()) {
				if (!bo.Hidden) {
					bo.Deleted = new IDVariant(-1).booleanValue();
				}
			}
			if (!MainFrm.ROOTSYSTEM.SaveToDB()) {
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("0BD1084E-FCBE-4C6C-84EA-9C06D1673778", new IDVariant("Impossibile eliminare tutti i backup.\nErrore: |1")), this.MainFrm.GetDocError(MainFrm.ROOTSYSTEM));
			}
			else {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("E41C4DDE-744E-4F73-9D54-66FF5D06C08C", new IDVariant("Backup eliminati con successo"));
			}
			this.BottoneRicarica();
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "EliminaTuttiBackup", ex);
			return -1;
		}
	}

	/// <summary>
	/// Prepares the shared RTCDesignerObject for the database on PAN_DATABASE's current row and
	/// returns whether InitDatabase accepted it; an exception is reported and yields false.
	/// </summary>
	private bool ConfigureRTCComponent() {
		try {
			Database a = null;
			a = (Database)PAN_DATABASE.pDocument();
			// InitDBInstance has to run first so that DBINSTANCE holds the instance that
			// InitDatabase receives.
			a.InitDBInstance();
			// The application is set to "*" on the designer object before the database is bound.
			MainFrm.RTCDesignerObject.SetApplication(new IDVariant("*"));
			return MainFrm.RTCDesignerObject.InitDatabase((object)a.DBINSTANCE);
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "ConfigureRTCComponent", ex);
			return false;
		}
	}

	/// <summary>
	/// Opens the designer only when ConfigureRTCComponent returned true; otherwise nothing opens
	/// and the method still returns 0.
	/// </summary>
	private int Designer() {
		try {
			if (this.ConfigureRTCComponent()) {
				MainFrm.RTCDesignerObject.OpenRTCDesigner();
			}
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "Designer", ex);
			return -1;
		}
	}

	private int Traduzione() {
		try {
			if (this.ConfigureRTCComponent()) {
				// The two translation keys are read from ROOTSYSTEM and handed to the designer
				// object before the translator opens.
				IDVariant GoogleKEY = MainFrm.ROOTSYSTEM.getGOOGLTRANKEY(),
						  MicroKEY = MainFrm.ROOTSYSTEM.getMICROTRANKEY();
				MainFrm.RTCDesignerObject.SetTranslationKeys(GoogleKEY, MicroKEY);
				MainFrm.RTCDesignerObject.OpenTranslator();
			}
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "Traduzione", ex);
			return -1;
		}
	}

	/// <summary>
	/// Same guard as Designer, but opens the role configurator.
	/// </summary>
	private int Profilazione() {
		try {
			if (this.ConfigureRTCComponent()) {
				MainFrm.RTCDesignerObject.OpenRoleConfigurator();
			}
			return 0;
		}
		catch (Exception ex) {
			this.MainFrm.ErrObj.ProcError("DettagliApplicazione", "Profilazione", ex);
			return -1;
		}
	}

	#region MetodiAutomaticiDelForm
	/// <summary>
	/// These overrides have empty bodies, so they replace the base implementations with no action.
	/// </summary>
	public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm) {
	}

	public override void Form_Deactivate(IDVariant Cancel) {
	}

	private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel) {
	}

	public override void OnChangeDocument(IDDocument OldDocument) {
	}

	public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4) {
	}
	#endregion MetodiAutomaticiDelForm

	#region FormEvents
	/// <summary>
	/// Panel commands are forwarded unchanged to MainFrm together with the panel they came from;
	/// the other three panels follow the same pattern.
	/// </summary>
	private void PAN_APPLICATION_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation) {
		MainFrm.OnPanelCommand(PAN_APPLICATION, Command, Cancel, UserOperation);
	}

	/// <summary>
	/// Each check is a separate if, not an else-if, so every button constant is compared; on a
	/// match the panel index and column are stored before the action runs, and Cancel is set
	/// afterwards.
	/// </summary>
	private void PAN_APPLICATION_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
		if (ColIndex.intValue() == PFL_APPLICATION_BOTMOSSESAPP) {	// Bottone “Session(s)”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			// The PFL_APPLICATION_BOTMOSSESAPP and PFL_APPLICATION_BOTTMOSTSESS columns both open the session view.
			BottoneMostraSessioni();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONPERSON) {  // Bottone “Customize”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottonePersonalizza();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTOVAIAURL) {  // Bottone che apre l’indirizzo dell’applicazione nel browser di default.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneApriUrl();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONDUPLI1) {  // Bottone “Duplicate”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneDuplica();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONAGGIO1) {  // Bottone “Calculate Sessions”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneCalcolaSessioni();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONTERMIN) {  // Bottone “Terminate Session(s)”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneTerminaSessioni();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONAGGIOR) {  // Bottone “Update”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneAggiornaApp();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTMOSTSESS) {  // Bottone “SessionLog”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneMostraSessioni();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONINDIET) {  // Bottone “Back”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneIndietro();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONRICARI) {  // Bottone “Reload”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneRicarica();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_APPLICATION_BOTTONCONFE1) {  // Bottone “Confirm”.
			this.IdxPanelActived = PAN_APPLICATION.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneConferma();
			Cancel.set(IDVariant.TRUE);
		}
	}

	/// <summary>
	/// Validation forwards to PAN_APPLICATION_OnUpdatingRow, passing Cancel as its last argument;
	/// any exception from that call is caught and discarded, so it does not reach the caller.
	/// </summary>
	private void PAN_APPLICATION_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
		try {
			this.PAN_APPLICATION_OnUpdatingRow(ColIndex, CellModified, FldWasModified, RowWasModified, IsInsert, Cancel);
		}
		catch (Exception) {
		}
	}

	private void PAN_APPLICATION_ValidateRow(IDVariant Cancel) {
	}

	private void PAN_DATABASE_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation) {
		MainFrm.OnPanelCommand(PAN_DATABASE, Command, Cancel, UserOperation);
	}

	private void PAN_DATABASE_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
		// This button shows a popup menu instead of running an action, and it does not update
		// IdxPanelActived or IdxFieldActived.
		if (ColIndex.intValue() == PFL_DATABASE_CONFIGURARTC) {    // Bottone del menu che apre il designer ed il traduttore.
			// The command set index is CMDS_MENURTC offset by BaseCmdSetIdx, and the target string
			// joins frame, column and row: frame 3, column 5, row 2 gives "F3C5R2".
			MainFrm.CmdObj.ShowPopup(MyGlb.CMDS_MENURTC + this.BaseCmdSetIdx, "F" + PAN_DATABASE.FrIndex + "C" + ColIndex + "R" + PAN_DATABASE.AttR, this.FormIdx);
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_DETTAGLI1) {  // Bottone “Details”.
			this.IdxPanelActived = PAN_DATABASE.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			DettagliDB();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_ELIMINA1) {  // Button “Delete”.
			this.IdxPanelActived = PAN_DATABASE.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			EliminaDB();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_BOTTONAGGIUN) {  // Bottone inserimento di un database nell’applicazione.
			this.IdxPanelActived = PAN_DATABASE.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneAggiungiDB();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_BOTTONDUPLIC) {  // Bottone duplicazione database.
			this.IdxPanelActived = PAN_DATABASE.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			BottoneDuplicaDB();
			Cancel.set(IDVariant.TRUE);
		}
	}

	private void PAN_DATABASE_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
	}

	private void PAN_DATABASE_ValidateRow(IDVariant Cancel) {
	}

	private void PAN_JOB_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation) {
		MainFrm.OnPanelCommand(PAN_JOB, Command, Cancel, UserOperation);
	}

	/// <summary>
	/// Same dispatch pattern as the application panel, mapping the job buttons to DettagliJOB,
	/// EliminaJOB and EliminaTuttiJOB; their return codes are ignored.
	/// </summary>
	private void PAN_JOB_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
		if (ColIndex.intValue() == PFL_JOB_DETTAGLI2) {  // Bottone “Details”
			this.IdxPanelActived = PAN_JOB.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			DettagliJOB();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_JOB_ELIMINA2) {  // Bottone “Delete”
			this.IdxPanelActived = PAN_JOB.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			this.EliminaJOB();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_JOB_BOTTELIMTUT1) {  // Bottone per eliminare tutti i JOB.
			this.IdxPanelActived = PAN_JOB.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			EliminaTuttiJOB();
			Cancel.set(IDVariant.TRUE);
		}
	}

	private void PAN_JOB_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
	}

	private void PAN_JOB_ValidateRow(IDVariant Cancel) {
	}

	private void PAN_BACKUP_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation) {
		MainFrm.OnPanelCommand(PAN_BACKUP, Command, Cancel, UserOperation);
	}

	/// <summary>
	/// Maps the backup buttons to DettagliBackup, EliminaBackup and EliminaTuttiBackup, and sets
	/// Cancel after each action.
	/// </summary>
	private void PAN_BACKUP_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
		if (ColIndex.intValue() == PFL_BACKUP_DETTAGLI) {  // Bottone “Details”
			this.IdxPanelActived = PAN_BACKUP.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			DettagliBackup();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_BACKUP_ELIMINA) {  // Bottone “Delete”
			this.IdxPanelActived = PAN_BACKUP.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			EliminaBackup();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_BACKUP_BOTTELIMTUTT) {  // Bottone per eliminare tutti i backup.
			this.IdxPanelActived = PAN_BACKUP.FrIndex;
			this.IdxFieldActived = ColIndex.intValue();
			EliminaTuttiBackup();
			Cancel.set(IDVariant.TRUE);
		}
	}

	private void PAN_BACKUP_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
	}

	private void PAN_BACKUP_ValidateRow(IDVariant Cancel) {
	}
	#endregion FormEvents
}
