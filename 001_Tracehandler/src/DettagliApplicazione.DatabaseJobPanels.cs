/*
 * Sets up three data panels on the page: PAN_APPLICATION, PAN_DATABASE and PAN_JOB. The database
 * and job panels are built in three steps. An _Init method sizes the field set and gives each
 * field its RTC guid, header, tooltip, visual style and flags. An _InitFields method places each
 * field in two layouts, binds it to a column or button name and attaches value lists. Each
 * _InitQueries method binds its panel to a named query on the shared IMDB and, when the panel
 * status is iNULLPAN and MainFrm reports a live connection, runs an add followed by a search.
 * Value lists come from MainFrm.RTCObj first, and the literal items are used only when that lookup
 * returns false.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Web;
using System.Text;


// Platform references
using System.Web.UI.HtmlControls;
using com.obrivia.ids;

public partial class DettagliApplicazione : MyWebForm
{
	/// <summary>
	/// Binds PAN_APPLICATION to the query PQRY_APPLICATION on IMDB, names the panel, sets document
	/// class 0 and, under a guard, loads its data.
	/// </summary>
	private void PAN_APPLICATION_InitQueries()
	{
		// IDPanel dimension (fields on x axis, rows (records) on y axis and documents on z axis)
		PAN_APPLICATION.SetSize(3, 1);
		// IDPanel data source
		PAN_APPLICATION.SetIMDB(IMDB, "PQRY_APPLICATION", true);
		// IDPanel name
		PAN_APPLICATION.set_SetString(-1, "Application");
		// Object class id
		PAN_APPLICATION.SetDocumentClass(0, "Application");
		// Now run a query
		if (PAN_APPLICATION.Status() == com.obrivia.ids.IDPanel.iNULLPAN && MainFrm.IsDBConnected())
		{
			// The && short-circuits, so MainFrm.IsDBConnected() is called only when the status is
			// iNULLPAN. When the status is anything else, or there is no connection, the method
			// stops after binding and leaves the panel data as it is.
			int OldMode = PAN_APPLICATION.iUseListQBE;
			// Not remove!!! DO NOT USE QBE
			PAN_APPLICATION.iUseListQBE = 0;
			// The panel is forced to iUseListQBE 0 for just these two commands. iADD is issued
			// before iSEARCH.
			PAN_APPLICATION.PanelCommand(com.obrivia.ids.IDPanel.iADD);
			PAN_APPLICATION.PanelCommand(com.obrivia.ids.IDPanel.iSEARCH);
			// Restores the mode saved above, so the forced 0 applies only to the add and the
			// search.
			PAN_APPLICATION.iUseListQBE = OldMode;
		}
	}

	/// <summary>
	/// Declares the eight fields of PAN_DATABASE: four data columns (NAME, TYPE, HOSTRTC,
	/// CONFIGURARTC), two per-row action columns (DETTAGLI1, ELIMINA1) and two buttons
	/// (BOTTONAGGIUN, BOTTONDUPLIC). Each field is addressed with 2 as its first argument. The
	/// flags fall into three groups. NAME, TYPE and HOSTRTC pass 475139. CONFIGURARTC and the two
	/// action columns pass 479234. The buttons pass 16912387.
	/// </summary>
	private void PAN_DATABASE_Init()
	{
		// IDPanel dimension (fields on x axis, rows (records) on y axis and documents on z axis)
		PAN_DATABASE.SetSize(0, 0);
		PAN_DATABASE.SetSize(1, 0);
		// Only dimension 2 gets a nonzero size here. The value 8 equals the number of fields set
		// up below, so the count and the field list move together.
		PAN_DATABASE.SetSize(2, 8);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_NAME, "8CCFA61C-B355-4589-9516-5B721D262793");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_NAME, "Nome");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_NAME, "Nome logico del database");
		// NAME and TYPE share visual style 16 and flags 475139. HOSTRTC keeps the same flags but
		// uses style 11.
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_NAME, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_NAME, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_TYPE, "44A5F253-F029-4DEE-8D6D-18BA183318B9");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_TYPE, "Tipo");
		// TYPE is the only field of this panel with an empty tooltip.
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_TYPE, "");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_TYPE, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_TYPE, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_HOSTRTC, "558FEF98-4CC5-48A3-8BF2-8906447AC12E");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_HOSTRTC, "Host RTC");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_HOSTRTC, "Indica se il database contiene i dati RTC dell'applicazione");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_HOSTRTC, 11);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_HOSTRTC, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_CONFIGURARTC, "902815F1-DCAF-4E22-94BE-6B67AB1008D6");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_CONFIGURARTC, "Configura RTC");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_CONFIGURARTC, "Clicca per configurare i dati di run-time dell'applicazione");
		// Unlike the plain data columns, CONFIGURARTC uses style 26 and flags 479234, the same
		// pair given to DETTAGLI1 and ELIMINA1.
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_CONFIGURARTC, 26);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_CONFIGURARTC, 479234, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_DETTAGLI1, "A8EA3A38-620D-4B5C-8026-1588723075BF");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_DETTAGLI1, "Dettagli");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_DETTAGLI1, "Mostra i dettagli del database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_DETTAGLI1, 26);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_DETTAGLI1, 479234, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_ELIMINA1, "BCBAEE68-25A0-4ECD-870E-159089CC4D32");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_ELIMINA1, "Elimina");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_ELIMINA1, "Elimina il database dall'elenco");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_ELIMINA1, 26);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_ELIMINA1, 479234, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_BOTTONAGGIUN, "8F28512F-7CE8-4D58-B2A0-29DDE6952AEA");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_BOTTONAGGIUN, "Aggiungi");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_BOTTONAGGIUN, "Premi questo tasto per aggiungere un nuovo database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_BOTTONAGGIUN, 17);
		// Both buttons use style 17, the image btn96_sm.gif and flags 16912387. In InitFields they
		// get width 96 in both layouts.
		PAN_DATABASE.SetImage(2, PFL_DATABASE_BOTTONAGGIUN, 0, "btn96_sm.gif", true);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONAGGIUN, 16912387, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_BOTTONDUPLIC, "02D92899-11EC-496E-8508-27E53081F174");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_BOTTONDUPLIC, "Duplica");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_BOTTONDUPLIC, "Premi questo tasto per duplicare il database selezionato");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_BOTTONDUPLIC, 17);
		PAN_DATABASE.SetImage(2, PFL_DATABASE_BOTTONDUPLIC, 0, "btn96_sm.gif", true);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONDUPLIC, 16912387, -1);
	}

	/// <summary>
	/// Places every PAN_DATABASE field twice, with layout index 0 and layout index 1 as the third
	/// SetRect argument. The next four numbers work as x, y, width and height: in layout 0 each
	/// column starts where the previous one ends. All columns sit on y 44 and chain as 0+208=208
	/// (TYPE), 208+136=344 (HOSTRTC), 344+64=408 (CONFIGURARTC), 408+68=476 (DETTAGLI1) and
	/// 476+56=532 (ELIMINA1), ending at 588. Changing one width therefore means shifting the x of
	/// every later column.
	/// </summary>
	private void PAN_DATABASE_InitFields()
	{
		// Set field 'NAME'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_NAME, 0, 0, 44, 208, 24, 1, 2);
		// NAME's header size is 128 while its rectangle is 208 wide, so the header and cell sizes
		// are set independently.
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_NAME, 0, 128);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_NAME, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_NAME, 0, "Nome");
		// In layout 1 every column starts at x 4 and they stack downward in steps of 28 (24 high
		// plus 4): NAME at 4, TYPE at 28, DETTAGLI1 at 56, ELIMINA1 at 84, HOSTRTC at 112 and
		// CONFIGURARTC at 140. This vertical order differs from the left-to-right order of layout
		// 0.
		PAN_DATABASE.SetRect(2, PFL_DATABASE_NAME, 1, 4, 4, 528, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_NAME, 1, 128);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_NAME, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_NAME, 1, "Nome");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_NAME, -1, -1);
		// Data and action columns pass 0 as the second argument and their column name twice. The
		// buttons below pass -1, an empty display name and zeros instead.
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_NAME, 0, "NAME", "NAME", 5, 50, 0, -13997);

		// Set field 'TYPE'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_TYPE, 0, 208, 44, 136, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_TYPE, 0, 36);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_TYPE, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_TYPE, 0, "Tipo");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_TYPE, 1, 4, 28, 176, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_TYPE, 1, 128);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_TYPE, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_TYPE, 1, "Tipo");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_TYPE, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_TYPE, 0, "TYPE", "TYPE", 1, 4, 0, -13997);
		// RTCObj.PanelValueList is tried first with this list's guid; the hard-coded items are
		// used only when it returns false. The fallback type codes are distinct powers of two,
		// with every one from 1 (2^0) to 65536 (2^16) used exactly once. They are listed by
		// product rather than by value, for example 64 comes second and 2 seventh. A new entry
		// needs a value not already in the list.
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_TYPE, "348C00D5-5947-4C54-9DE2-FEE3898BCF1D"))
		{
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(1L), "Access 97", "Identifica un database di tipo Access 97", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(64L), "Access 2000-2010", "Identifica un database di tipo Access 2000", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(8L), "Sql Server 6", "Identifica un database di tipo SQL Server 6", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(16L), "Sql Server 7", "Identifica un database di tipo SQL Server 7", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(128L), "Sql Server 2000", "Identifica un database di tipo SQL Server 2000", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(256L), "Sql Server 2005/2008", "Identifica un database di tipo SQL Server 2005", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(2L), "Oracle 7", "Identifica un database di tipo Oracle 7", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(4L), "Oracle 8", "Identifica un database di tipo Oracle 8", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(512L), "Oracle 9", "Identifica un database di tipo Oracle 9", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(1024L), "Oracle 10", "Identifica un database di tipo Oracle 10", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(2048L), "Oracle 11", "Identifica un database di tipo Oracle 11", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(4096L), "DB2 400", "Identifica un database di tipo DB2/AS400", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(8192L), "DB2 UDB", "Identifica un database di tipo DB2/UDB", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(16384L), "Postgres", "Identifica un database di tipo Postgres 8", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(32768L), "My SQL", "Identifica un database di tipo MySQL 5", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(32L), "ODBC", "Identifica un database di tipo ODBC", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new com.obrivia.IDVariant(65536L), "SQLite", "Identifica un database di tipo SQLite", "", -1);
		}

		// Set field 'HOSTRTC'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_HOSTRTC, 0, 344, 44, 64, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_HOSTRTC, 0, 64);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_HOSTRTC, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_HOSTRTC, 0, "Host RTC");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_HOSTRTC, 1, 4, 112, 140, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_HOSTRTC, 1, 64);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_HOSTRTC, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_HOSTRTC, 1, "Host RTC");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_HOSTRTC, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_HOSTRTC, 0, "HOSTRTC", "HOSTRTC", 1, 9, 0, -13997);
		// The fallback maps -1 to true and 0 to false. No other value has a label.
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_HOSTRTC, "78B75DA2-DBDF-11D4-900E-726096000000"))
		{
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_HOSTRTC, new com.obrivia.IDVariant(-1L), "true", "Condizione vera", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_HOSTRTC, new com.obrivia.IDVariant(0L), "false", "Condizione falsa", "", -1);
		}

		// Set field 'Configura RTC'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_CONFIGURARTC, 0, 408, 44, 68, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_CONFIGURARTC, 0, 92);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_CONFIGURARTC, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_CONFIGURARTC, 0, "Configura RTC");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_CONFIGURARTC, 1, 4, 140, 196, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_CONFIGURARTC, 1, 92);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_CONFIGURARTC, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_CONFIGURARTC, 1, "Configura RTC");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_CONFIGURARTC, -1, -1);
		// Unlike the other columns, this one passes -14013 as the last argument.
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_CONFIGURARTC, 0, "Configura RTC", "Configura RTC", 5, 13, 0, -14013);
		// CONFIGURARTC, DETTAGLI1, ELIMINA1 and both job action columns pass the same value-list
		// guid and the same four fallback items. Changing this list means editing five identical
		// blocks, three here and two in PAN_JOB_InitFields.
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_CONFIGURARTC, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			// Each item stores its own label as the string value and carries a gif. So whichever
			// of these strings a cell holds, it picks up the matching label and icon.
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_CONFIGURARTC, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_CONFIGURARTC, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_CONFIGURARTC, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_CONFIGURARTC, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set field 'Dettagli'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_DETTAGLI1, 0, 476, 44, 56, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_DETTAGLI1, 0, 36);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_DETTAGLI1, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_DETTAGLI1, 0, "Dettagli");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_DETTAGLI1, 1, 4, 56, 84, 24, 1, 1);
		// DETTAGLI1 is 56 wide in layout 0 and 84 in layout 1. Its short header becomes "Dtt."
		// only in layout 1.
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_DETTAGLI1, 1, 28);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_DETTAGLI1, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_DETTAGLI1, 1, "Dtt.");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_DETTAGLI1, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_DETTAGLI1, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_DETTAGLI1, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_DETTAGLI1, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_DETTAGLI1, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_DETTAGLI1, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_DETTAGLI1, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set field 'Elimina'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_ELIMINA1, 0, 532, 44, 56, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_ELIMINA1, 0, 36);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_ELIMINA1, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_ELIMINA1, 0, "Elimina");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_ELIMINA1, 1, 4, 84, 116, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_ELIMINA1, 1, 52);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_ELIMINA1, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_ELIMINA1, 1, "Elimina");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_ELIMINA1, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_ELIMINA1, 0, "Elimina", "Elimina", 5, 7, 0, -13997);
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_ELIMINA1, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_ELIMINA1, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_ELIMINA1, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_ELIMINA1, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_ELIMINA1, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set field 'Aggiungi'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONAGGIUN, 0, 0, 148, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONAGGIUN, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONAGGIUN, 0, 1);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONAGGIUN, 1, 16, 316, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONAGGIUN, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONAGGIUN, 1, 1);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_BOTTONAGGIUN, -1, -1);
		// The button is registered with -1, an empty display name and its button name. No column
		// name or size pair is given, unlike the data fields.
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_BOTTONAGGIUN, -1, "", "BOTTONAGGIUN", 0, 0, 0, -13997);

		// Set field 'Duplica'
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONDUPLIC, 0, 100, 148, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONDUPLIC, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONDUPLIC, 0, 1);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONDUPLIC, 1, 24, 324, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONDUPLIC, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONDUPLIC, 1, 1);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_BOTTONDUPLIC, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_BOTTONDUPLIC, -1, "", "BOTTONDUPLIC", 0, 0, 0, -13997);
	}

	/// <summary>
	/// Does the same as the PAN_APPLICATION query setup, but binds query PQRY_DATABASE1 and names
	/// the panel and document class "Database".
	/// </summary>
	private void PAN_DATABASE_InitQueries()
	{
		// IDPanel dimension (fields on x axis, rows (records) on y axis and documents on z axis)
		PAN_DATABASE.SetSize(3, 1);
		// IDPanel data source
		PAN_DATABASE.SetIMDB(IMDB, "PQRY_DATABASE1", true);
		// IDPanel name
		PAN_DATABASE.set_SetString(-1, "Database");
		// Object class id
		PAN_DATABASE.SetDocumentClass(0, "Database");
		// Clears IsMasterDO on query 0 before the guarded load, so the flag is already false when
		// iADD and iSEARCH run.
		PAN_DATABASE.bQueries(0).IsMasterDO = false;
		// Now run a query
		if (PAN_DATABASE.Status() == com.obrivia.ids.IDPanel.iNULLPAN && MainFrm.IsDBConnected())
		{
			// As with the application panel, the QBE mode is held at 0 only across iADD and
			// iSEARCH and then put back.
			int OldMode = PAN_DATABASE.iUseListQBE;
			// Not remove!!! DO NOT USE QBE
			PAN_DATABASE.iUseListQBE = 0;
			PAN_DATABASE.PanelCommand(com.obrivia.ids.IDPanel.iADD);
			PAN_DATABASE.PanelCommand(com.obrivia.ids.IDPanel.iSEARCH);
			PAN_DATABASE.iUseListQBE = OldMode;
		}
	}

	/// <summary>
	/// Declares the seven fields of PAN_JOB: four data columns (NUMBER1, EXECUTIOTIME, STATE,
	/// RESULT), two action columns (DETTAGLI2, ELIMINA2) and one button (BOTTELIMTUT1). The data
	/// columns use style 16 and flags 475139, the action columns use style 26 and flags 479234, and
	/// the button uses style 17 and flags 16912387, the same three groups as PAN_DATABASE.
	/// </summary>
	private void PAN_JOB_Init()
	{
		// IDPanel dimension (fields on x axis, rows (records) on y axis and documents on z axis)
		PAN_JOB.SetSize(0, 0);
		PAN_JOB.SetSize(1, 0);
		// Seven matches the number of fields configured below.
		PAN_JOB.SetSize(2, 7);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_NUMBER1, "4EC80C59-D79E-47A1-8D45-8B6CE2F888F2");
		PAN_JOB.set_Header(2, PFL_JOB_NUMBER1, "Numero job");
		PAN_JOB.set_ToolTip(2, PFL_JOB_NUMBER1, "");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_NUMBER1, 16);
		PAN_JOB.SetFlags(2, PFL_JOB_NUMBER1, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_EXECUTIOTIME, "29E82671-8E13-4A5D-8147-E2A4CF1BA9DE");
		PAN_JOB.set_Header(2, PFL_JOB_EXECUTIOTIME, "Data/ora esecuzione");
		PAN_JOB.set_ToolTip(2, PFL_JOB_EXECUTIOTIME, "Data ora in cui è prevista l'esecuzione del job. Se NULL il job viene eseguito nei tempi e modi indicati nell'applicazione");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_EXECUTIOTIME, 16);
		PAN_JOB.SetFlags(2, PFL_JOB_EXECUTIOTIME, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_STATE, "0E89D77E-5784-42F4-AF12-A25E8E249470");
		PAN_JOB.set_Header(2, PFL_JOB_STATE, "Stato");
		PAN_JOB.set_ToolTip(2, PFL_JOB_STATE, "Indica in quale stato si trova il JOB");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_STATE, 16);
		PAN_JOB.SetFlags(2, PFL_JOB_STATE, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_RESULT, "FCF960A5-03F6-4B41-8CE4-6E14929709B4");
		PAN_JOB.set_Header(2, PFL_JOB_RESULT, "Risultato");
		PAN_JOB.set_ToolTip(2, PFL_JOB_RESULT, "Indica se il job è stato eseguito correttamente o la sua esecuzione è terminata con errore");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_RESULT, 16);
		PAN_JOB.SetFlags(2, PFL_JOB_RESULT, 475139, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_DETTAGLI2, "94541228-F006-4242-B720-17EAFAA83F07");
		PAN_JOB.set_Header(2, PFL_JOB_DETTAGLI2, "Dettagli");
		PAN_JOB.set_ToolTip(2, PFL_JOB_DETTAGLI2, "Mostra i dettagli del job");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_DETTAGLI2, 26);
		PAN_JOB.SetFlags(2, PFL_JOB_DETTAGLI2, 479234, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_ELIMINA2, "9D750113-9CD2-4648-B094-DE7652735C73");
		PAN_JOB.set_Header(2, PFL_JOB_ELIMINA2, "Elimina");
		PAN_JOB.set_ToolTip(2, PFL_JOB_ELIMINA2, "Elimina il JOB dall'elenco");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_ELIMINA2, 26);
		PAN_JOB.SetFlags(2, PFL_JOB_ELIMINA2, 479234, -1);
		// IDPanel - component field name  (il testo compreso tra parentesi tonde e' il nome originale)
		PAN_JOB.SetRTCGuid(2, PFL_JOB_BOTTELIMTUT1, "42CF5A6F-9588-43BF-A251-09ED25E83CEE");
		PAN_JOB.set_Header(2, PFL_JOB_BOTTELIMTUT1, "Elimina Tutti");
		PAN_JOB.set_ToolTip(2, PFL_JOB_BOTTELIMTUT1, "Premi questo tasto per eliminare tutti i job");
		PAN_JOB.set_VisualStyle(2, PFL_JOB_BOTTELIMTUT1, 17);
		// The Elimina Tutti button uses the same image and flags as the two database buttons.
		PAN_JOB.SetImage(2, PFL_JOB_BOTTELIMTUT1, 0, "btn96_sm.gif", true);
		PAN_JOB.SetFlags(2, PFL_JOB_BOTTELIMTUT1, 16912387, -1);
	}

	/// <summary>
	/// Places the job fields in layouts 0 and 1, the same way as PAN_DATABASE_InitFields. In layout
	/// 0 all columns are on y 44 and chain left to right: 0+76=76 (EXECUTIOTIME), 76+148=224
	/// (STATE), 224+116=340 (RESULT), 340+64=404 (DETTAGLI2) and 404+56=460 (ELIMINA2), ending at
	/// 516.
	/// </summary>
	private void PAN_JOB_InitFields()
	{
		// Set field 'NUMBER'
		PAN_JOB.SetRect(2, PFL_JOB_NUMBER1, 0, 0, 44, 76, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_NUMBER1, 0, 84);
		PAN_JOB.SetNumRow(2, PFL_JOB_NUMBER1, 0, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_NUMBER1, 0, "Numero job");
		// In layout 1 the columns start at x 4 with unequal vertical gaps: NUMBER1 at 4,
		// EXECUTIOTIME at 28, STATE at 76, RESULT at 148, DETTAGLI2 at 176 and ELIMINA2 at 204.
		PAN_JOB.SetRect(2, PFL_JOB_NUMBER1, 1, 4, 4, 200, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_NUMBER1, 1, 112);
		PAN_JOB.SetNumRow(2, PFL_JOB_NUMBER1, 1, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_NUMBER1, 1, "Numero job");
		PAN_JOB.SetFieldPage(PFL_JOB_NUMBER1, -1, -1);
		PAN_JOB.SetFieldPanel(PFL_JOB_NUMBER1, 0, "NUMBER", "NUMBER", 1, 9, 0, -13997);

		// Set field 'EXECUTIOTIME'
		PAN_JOB.SetRect(2, PFL_JOB_EXECUTIOTIME, 0, 76, 44, 148, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_EXECUTIOTIME, 0, 96);
		PAN_JOB.SetNumRow(2, PFL_JOB_EXECUTIOTIME, 0, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_EXECUTIOTIME, 0, "Data/ora esecuzione");
		PAN_JOB.SetRect(2, PFL_JOB_EXECUTIOTIME, 1, 4, 28, 280, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_EXECUTIOTIME, 1, 112);
		PAN_JOB.SetNumRow(2, PFL_JOB_EXECUTIOTIME, 1, 1);
		// The short header differs from the full one only in layout 1, where it is shortened to
		// fit the label.
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_EXECUTIOTIME, 1, "Dt. ora esecuz.");
		PAN_JOB.SetFieldPage(PFL_JOB_EXECUTIOTIME, -1, -1);
		// EXECUTIOTIME passes 8 and 19 where the other data columns of this panel pass 1 and 9.
		PAN_JOB.SetFieldPanel(PFL_JOB_EXECUTIOTIME, 0, "EXECUTIOTIME", "EXECUTIOTIME", 8, 19, 0, -13997);

		// Set field 'STATE'
		PAN_JOB.SetRect(2, PFL_JOB_STATE, 0, 224, 44, 116, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_STATE, 0, 40);
		PAN_JOB.SetNumRow(2, PFL_JOB_STATE, 0, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_STATE, 0, "Stato");
		PAN_JOB.SetRect(2, PFL_JOB_STATE, 1, 4, 76, 200, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_STATE, 1, 112);
		PAN_JOB.SetNumRow(2, PFL_JOB_STATE, 1, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_STATE, 1, "Stato");
		PAN_JOB.SetFieldPage(PFL_JOB_STATE, -1, -1);
		PAN_JOB.SetFieldPanel(PFL_JOB_STATE, 0, "STATE", "STATE", 1, 9, 0, -13997);
		// Fallback job states are 0, 1 and 2. They are used only when RTCObj supplies no list.
		if (!MainFrm.RTCObj.PanelValueList(PAN_JOB, PFL_JOB_STATE, "5A1F4F99-A26D-4440-94E0-D021E00C69A0"))
		{
			PAN_JOB.SetValueListItem(PFL_JOB_STATE, new com.obrivia.IDVariant(0L), "Programmato", "Indica che il job è stato programmato e verrà eseguito", "", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_STATE, new com.obrivia.IDVariant(1L), "In esecuzione", "Indica che il job è in esecuzione", "", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_STATE, new com.obrivia.IDVariant(2L), "Eseguito", "Indica che l'esecuzione del job è terminata", "", -1);
		}

		// Set field 'RESULT'
		PAN_JOB.SetRect(2, PFL_JOB_RESULT, 0, 340, 44, 64, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_RESULT, 0, 44);
		PAN_JOB.SetNumRow(2, PFL_JOB_RESULT, 0, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_RESULT, 0, "Risultato");
		PAN_JOB.SetRect(2, PFL_JOB_RESULT, 1, 4, 148, 200, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_RESULT, 1, 112);
		PAN_JOB.SetNumRow(2, PFL_JOB_RESULT, 1, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_RESULT, 1, "Risultato");
		PAN_JOB.SetFieldPage(PFL_JOB_RESULT, -1, -1);
		PAN_JOB.SetFieldPanel(PFL_JOB_RESULT, 0, "RESULT", "RESULT", 1, 9, 0, -13997);
		// The fallback result list labels only 0 (FALLITO) and 1 (OK), with empty tooltips.
		if (!MainFrm.RTCObj.PanelValueList(PAN_JOB, PFL_JOB_RESULT, "4FD7955B-E7B3-4814-A2DB-0A48D8F0A33F"))
		{
			PAN_JOB.SetValueListItem(PFL_JOB_RESULT, new com.obrivia.IDVariant(0L), "FALLITO", "", "", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_RESULT, new com.obrivia.IDVariant(1L), "OK", "", "", -1);
		}

		// Set field 'Dettagli'
		PAN_JOB.SetRect(2, PFL_JOB_DETTAGLI2, 0, 404, 44, 56, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_DETTAGLI2, 0, 28);
		PAN_JOB.SetNumRow(2, PFL_JOB_DETTAGLI2, 0, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_DETTAGLI2, 0, "Dettagli");
		PAN_JOB.SetRect(2, PFL_JOB_DETTAGLI2, 1, 4, 176, 84, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_DETTAGLI2, 1, 28);
		PAN_JOB.SetNumRow(2, PFL_JOB_DETTAGLI2, 1, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_DETTAGLI2, 1, "Dtt.");
		PAN_JOB.SetFieldPage(PFL_JOB_DETTAGLI2, -1, -1);
		PAN_JOB.SetFieldPanel(PFL_JOB_DETTAGLI2, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);
		// Same shared value-list guid and four fallback items as the database action columns.
		if (!MainFrm.RTCObj.PanelValueList(PAN_JOB, PFL_JOB_DETTAGLI2, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			PAN_JOB.SetValueListItem(PFL_JOB_DETTAGLI2, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_DETTAGLI2, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_DETTAGLI2, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_DETTAGLI2, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set field 'Elimina'
		PAN_JOB.SetRect(2, PFL_JOB_ELIMINA2, 0, 460, 44, 56, 24, 1, 1);
		// ELIMINA2 has header size 52 in both layouts, while DETTAGLI2 uses 28 in both.
		PAN_JOB.SetHeaderSize(2, PFL_JOB_ELIMINA2, 0, 52);
		PAN_JOB.SetNumRow(2, PFL_JOB_ELIMINA2, 0, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_ELIMINA2, 0, "Elimina");
		PAN_JOB.SetRect(2, PFL_JOB_ELIMINA2, 1, 4, 204, 116, 24, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_ELIMINA2, 1, 52);
		PAN_JOB.SetNumRow(2, PFL_JOB_ELIMINA2, 1, 1);
		PAN_JOB.SetAbbrHeader(2, PFL_JOB_ELIMINA2, 1, "Elimina");
		PAN_JOB.SetFieldPage(PFL_JOB_ELIMINA2, -1, -1);
		PAN_JOB.SetFieldPanel(PFL_JOB_ELIMINA2, 0, "Elimina", "Elimina", 5, 7, 0, -13997);
		if (!MainFrm.RTCObj.PanelValueList(PAN_JOB, PFL_JOB_ELIMINA2, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			PAN_JOB.SetValueListItem(PFL_JOB_ELIMINA2, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_ELIMINA2, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_ELIMINA2, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_ELIMINA2, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set field 'Elimina Tutti'
		PAN_JOB.SetRect(2, PFL_JOB_BOTTELIMTUT1, 0, 0, 172, 96, 20, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTELIMTUT1, 0, 0);
		PAN_JOB.SetNumRow(2, PFL_JOB_BOTTELIMTUT1, 0, 1);
		PAN_JOB.SetRect(2, PFL_JOB_BOTTELIMTUT1, 1, 548, 872, 96, 20, 1, 1);
		PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTELIMTUT1, 1, 0);
		PAN_JOB.SetNumRow(2, PFL_JOB_BOTTELIMTUT1, 1, 1);
		PAN_JOB.SetFieldPage(PFL_JOB_BOTTELIMTUT1, -1, -1);
		// Registered like the database buttons, with -1, an empty display name and zeros.
		PAN_JOB.SetFieldPanel(PFL_JOB_BOTTELIMTUT1, -1, "", "BOTTELIMTUT1", 0, 0, 0, -13997);
	}
}
