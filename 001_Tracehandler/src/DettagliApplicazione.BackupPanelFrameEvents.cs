public partial class DettagliApplicazione : MyWebForm
{
  /// <summary>
  /// Binds PAN_JOB to the query "PQRY_JOB1" in the form's IMDB, gives it the document class "Job"
  /// and a sort order. PAN_BACKUP_InitQueries below repeats these steps for PAN_BACKUP and adds one
  /// IsMasterDO line.
  /// </summary>
  private void PAN_JOB_InitQueries()
  {
    PAN_JOB.SetSize(3, 1);
    PAN_JOB.SetIMDB(this.IMDB, "PQRY_JOB1", true);
    PAN_JOB.set_SetString(-1, "Job");
    PAN_JOB.SetDocumentClass(0, "Job");
    PAN_JOB.AddDOSortCriteria(-2);
    PAN_JOB.AddToSortList(0, false);
    // The block runs only while Status() returns 2. In any other status no panel command is
    // issued, and the panel keeps the rows it already has.
    if (PAN_JOB.Status() == 2)
    {
      // iUseListQBE is saved and set to 0 so that panel commands 2 and 4 run with it off. The
      // saved value is put back afterwards, so the panel leaves this method with its earlier
      // setting. Restoring it before the two commands would make them run with that earlier
      // setting instead.
      int iUseListQBE = PAN_JOB.iUseListQBE;
      PAN_JOB.iUseListQBE = 0;
      PAN_JOB.PanelCommand(2);
      PAN_JOB.PanelCommand(4);
      PAN_JOB.iUseListQBE = iUseListQBE;
    }
  }

  /// <summary>
  /// Declares the six fields of PAN_BACKUP, which matches the 6 passed to SetSize for kind 2. Each
  /// field gets an RTC GUID, a header, a tooltip, a visual style and a flags value, always in that
  /// order. PAN_BACKUP_InitFields uses the same PFL_BACKUP_* indexes to add positions, layouts and
  /// bindings.
  /// </summary>
  private void PAN_BACKUP_Init()
  {
    // SetSize is called for three kinds, with counts 0, 0 and 6. Only kind 2 gets entries: every
    // later call in this method passes 2 first, and so do the SetRect, SetHeaderSize, SetNumRow
    // and SetAbbrHeader calls in PAN_BACKUP_InitFields.
    PAN_BACKUP.SetSize(0, 0);
    PAN_BACKUP.SetSize(1, 0);
    PAN_BACKUP.SetSize(2, 6);
    PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_NUMBER, "CF14D140-F6FC-4C65-9F16-0A25411CFAAA");
    PAN_BACKUP.set_Header(2, PFL_BACKUP_NUMBER, "Numero");
    PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_NUMBER, "Identifica il backup");
    PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_NUMBER, 16);
    PAN_BACKUP.SetFlags(2, PFL_BACKUP_NUMBER, 475138, -1);
    PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_LABEL, "D4CA8CCD-2FF0-4539-8B7F-DA771F0DD792");
    PAN_BACKUP.set_Header(2, PFL_BACKUP_LABEL, "Etichetta");
    // The label field is the only one of the six with an empty tooltip.
    PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_LABEL, "");
    PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_LABEL, 16);
    // LABEL's flags are 475139, while NUMBER and DATE share 475138, so the label is set up
    // slightly differently from the other two data fields.
    PAN_BACKUP.SetFlags(2, PFL_BACKUP_LABEL, 475139, -1);
    PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_DATE, "990F882C-B831-4028-8EAA-F548FCB76EF8");
    PAN_BACKUP.set_Header(2, PFL_BACKUP_DATE, "Data");
    PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_DATE, "Data in cui è stato effettuato il backup");
    PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_DATE, 16);
    PAN_BACKUP.SetFlags(2, PFL_BACKUP_DATE, 475138, -1);
    PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_DETTAGLI, "2BC195C2-B83A-4FB1-9F22-EDECDA1A2E14");
    PAN_BACKUP.set_Header(2, PFL_BACKUP_DETTAGLI, "Dettagli");
    PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_DETTAGLI, "Mostra i dettagli del backup");
    // Dettagli and Elimina share visual style 26 and flags 479234, while the three data fields use
    // style 16. In PAN_BACKUP_InitFields these two fields also receive the same four value-list
    // items.
    PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_DETTAGLI, 26);
    PAN_BACKUP.SetFlags(2, PFL_BACKUP_DETTAGLI, 479234, -1);
    PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_ELIMINA, "0361941F-6A97-42A6-930A-0BA7CBAAA2FE");
    PAN_BACKUP.set_Header(2, PFL_BACKUP_ELIMINA, "Elimina");
    PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_ELIMINA, "Elimina il backup");
    PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_ELIMINA, 26);
    PAN_BACKUP.SetFlags(2, PFL_BACKUP_ELIMINA, 479234, -1);
    // The delete-all field differs from the other five fields: it uses style 17, gets an image
    // through SetImage, and has a much larger flags value.
    PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_BOTTELIMTUTT, "D5AE69FC-929C-43D4-BB07-5373314CA2DA");
    PAN_BACKUP.set_Header(2, PFL_BACKUP_BOTTELIMTUTT, "Elimina Tutti");
    PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_BOTTELIMTUTT, "Premi questo tasto per eliminare tutti i backup");
    PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_BOTTELIMTUTT, 17);
    PAN_BACKUP.SetImage(2, PFL_BACKUP_BOTTELIMTUTT, 0, "btn96_sm.gif", true);
    PAN_BACKUP.SetFlags(2, PFL_BACKUP_BOTTELIMTUTT, 16912387, -1);
  }

  /// <summary>
  /// Places each PAN_BACKUP field in two layouts, numbered 0 and 1 by the third argument, and then
  /// binds it. In layout 0 the fields sit side by side at top 44, and each left edge is the
  /// previous left plus its width: 0+72=72, 72+172=244, 244+144=388, 388+64=452, ending at
  /// 452+56=508. Changing one width means shifting every field to its right.
  /// </summary>
  private void PAN_BACKUP_InitFields()
  {
    // Each field follows the same sequence for each layout: SetRect, SetHeaderSize, SetNumRow,
    // SetAbbrHeader. SetFieldPage and SetFieldPanel then come once per field. Keep this shape when
    // adding a field so it has a rectangle in both layouts.
    PAN_BACKUP.SetRect(2, PFL_BACKUP_NUMBER, 0, 0, 44, 72, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_NUMBER, 0, 56);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_NUMBER, 0, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_NUMBER, 0, "Numero");
    // In layout 1, four fields are stacked from top 132 with a gap of 4. NUMBER ends at
    // 132+24=156, so LABEL starts at 160. LABEL ends at 160+72=232, so ELIMINA starts at 236.
    // ELIMINA ends at 236+24=260, so DETTAGLI starts at 264. DATE sits on its own at top 4.
    PAN_BACKUP.SetRect(2, PFL_BACKUP_NUMBER, 1, 4, 132, 132, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_NUMBER, 1, 56);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_NUMBER, 1, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_NUMBER, 1, "Numero");
    PAN_BACKUP.SetFieldPage(PFL_BACKUP_NUMBER, -1, -1);
    // Gives the name "NUMBER" twice with query index 0. LABEL, DATE, Dettagli and Elimina are
    // bound in the same form, each with -13997 as the last argument.
    PAN_BACKUP.SetFieldPanel(PFL_BACKUP_NUMBER, 0, "NUMBER", "NUMBER", 1, 9, 0, -13997);
    PAN_BACKUP.SetRect(2, PFL_BACKUP_LABEL, 0, 72, 44, 172, 24, 3, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_LABEL, 0, 40);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_LABEL, 0, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_LABEL, 0, "Etichetta");
    // Unlike the other layout-1 rects, this one is 72 high where the others are 24, and it spans
    // 3 rows (see SetNumRow below).
    PAN_BACKUP.SetRect(2, PFL_BACKUP_LABEL, 1, 4, 160, 496, 72, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_LABEL, 1, 40);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_LABEL, 1, 3);
    // Layout 1 shortens the label's abbreviated header to "Etich.". Every other data field keeps
    // the same abbreviation in both layouts.
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_LABEL, 1, "Etich.");
    PAN_BACKUP.SetFieldPage(PFL_BACKUP_LABEL, -1, -1);
    PAN_BACKUP.SetFieldPanel(PFL_BACKUP_LABEL, 0, "LABEL", "LABEL", 5, 2000, 0, -13997);
    PAN_BACKUP.SetRect(2, PFL_BACKUP_DATE, 0, 244, 44, 144, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DATE, 0, 36);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DATE, 0, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DATE, 0, "Data");
    PAN_BACKUP.SetRect(2, PFL_BACKUP_DATE, 1, 4, 4, 240, 24, 1, 1);
    // DATE's header is 72 in layout 1, twice its layout-0 size of 36. Each of the other data
    // fields keeps one header size in both layouts: 56, 40, 56 and 52.
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DATE, 1, 72);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DATE, 1, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DATE, 1, "Data");
    PAN_BACKUP.SetFieldPage(PFL_BACKUP_DATE, -1, -1);
    PAN_BACKUP.SetFieldPanel(PFL_BACKUP_DATE, 0, "DATE", "DATE", 8, 19, 0, -13997);
    PAN_BACKUP.SetRect(2, PFL_BACKUP_DETTAGLI, 0, 388, 44, 64, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DETTAGLI, 0, 56);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DETTAGLI, 0, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DETTAGLI, 0, "Dettagli");
    PAN_BACKUP.SetRect(2, PFL_BACKUP_DETTAGLI, 1, 4, 264, 124, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DETTAGLI, 1, 56);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DETTAGLI, 1, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DETTAGLI, 1, "Dettagli");
    PAN_BACKUP.SetFieldPage(PFL_BACKUP_DETTAGLI, -1, -1);
    PAN_BACKUP.SetFieldPanel(PFL_BACKUP_DETTAGLI, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);
    
    // The four fixed items are added only when MainFrm.RTCObj.PanelValueList returns false for
    // this field and GUID. When it returns true, nothing is added here. Each item passes a value,
    // the same text as its caption, an empty string, an image file and -1.
    if (!MainFrm.RTCObj.PanelValueList(PAN_BACKUP, PFL_BACKUP_DETTAGLI, "25831436-A420-488D-A66C-22E6FBFE7375"))
    {
      // keep updated search value list with DBLIB: Dettagli
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
    }
    PAN_BACKUP.SetRect(2, PFL_BACKUP_ELIMINA, 0, 452, 44, 56, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_ELIMINA, 0, 52);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_ELIMINA, 0, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_ELIMINA, 0, "Elimina");
    PAN_BACKUP.SetRect(2, PFL_BACKUP_ELIMINA, 1, 4, 236, 116, 24, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_ELIMINA, 1, 52);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_ELIMINA, 1, 1);
    PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_ELIMINA, 1, "Elimina");
    PAN_BACKUP.SetFieldPage(PFL_BACKUP_ELIMINA, -1, -1);
    PAN_BACKUP.SetFieldPanel(PFL_BACKUP_ELIMINA, 0, "Elimina", "Elimina", 5, 7, 0, -13997);
    
    // Elimina asks PanelValueList with the same GUID as Dettagli. Its fallback adds the same four
    // values, captions and images, so edit both blocks together to keep the two fields' lists
    // identical.
    if (!MainFrm.RTCObj.PanelValueList(PAN_BACKUP, PFL_BACKUP_ELIMINA, "25831436-A420-488D-A66C-22E6FBFE7375"))
    {
      // keep updated search value list with DBLIB: Dettagli
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
      PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
    }
    // The delete-all button has no header (size 0) and is 20 high where the data fields are 24.
    PAN_BACKUP.SetRect(2, PFL_BACKUP_BOTTELIMTUTT, 0, 0, 172, 96, 20, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_BOTTELIMTUTT, 0, 0);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_BOTTELIMTUTT, 0, 1);
    // In layout 1 the button is placed at 548, 872. That is right of every field there, since the
    // widest ends at 4+496=500, and below the lowest, since DETTAGLI ends at 264+24=288.
    PAN_BACKUP.SetRect(2, PFL_BACKUP_BOTTELIMTUTT, 1, 548, 872, 96, 20, 1, 1);
    PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_BOTTELIMTUTT, 1, 0);
    PAN_BACKUP.SetNumRow(2, PFL_BACKUP_BOTTELIMTUTT, 1, 1);
    PAN_BACKUP.SetFieldPage(PFL_BACKUP_BOTTELIMTUTT, -1, -1);
    // Unlike the data fields, this call passes -1, an empty first name and 0 for both size values,
    // so "BOTTELIMTUTT" appears only in the second position. The button also has no SetAbbrHeader
    // call in either layout.
    PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BOTTELIMTUTT, -1, "", "BOTTELIMTUTT", 0, 0, 0, -13997);
  }

  /// <summary>
  /// Follows the same steps as PAN_JOB_InitQueries, using "PQRY_BACKUP1" and the class "Backup".
  /// The one addition sets IsMasterDO to false on query 0, after SetDocumentClass and before the
  /// sort setup.
  /// </summary>
  private void PAN_BACKUP_InitQueries()
  {
    PAN_BACKUP.SetSize(3, 1);
    PAN_BACKUP.SetIMDB(this.IMDB, "PQRY_BACKUP1", true);
    PAN_BACKUP.set_SetString(-1, "Backup");
    PAN_BACKUP.SetDocumentClass(0, "Backup");
    PAN_BACKUP.bQueries(0).IsMasterDO =  false;
    PAN_BACKUP.AddDOSortCriteria(-2);
    PAN_BACKUP.AddToSortList(0, false);
    // The same status-2 guard and the same save, zero, run commands 2 and 4, restore sequence on
    // iUseListQBE as in PAN_JOB_InitQueries. Both methods must be kept in step if that sequence
    // changes.
    if (PAN_BACKUP.Status() == 2)
    {
      int iUseListQBE = PAN_BACKUP.iUseListQBE;
      PAN_BACKUP.iUseListQBE = 0;
      PAN_BACKUP.PanelCommand(2);
      PAN_BACKUP.PanelCommand(4);
      PAN_BACKUP.iUseListQBE = iUseListQBE;
    }
  }

  // Event handling methods =====================================================
  
  public override void ValidateCell (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
  {
    // Passes the framework's cell-validation event to the handler of whichever of the four panels
    // raised it, comparing SrcObj by reference. An event from any other source reaches no handler.
    // The checks are separate ifs rather than else-if, and every argument, including Cancel, is
    // handed on as received.
    if (SrcObj == this.PAN_APPLICATION)
      PAN_APPLICATION_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);

    if (SrcObj == this.PAN_DATABASE)
      PAN_DATABASE_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);

    if (SrcObj == this.PAN_JOB)
      PAN_JOB_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);

    if (SrcObj == this.PAN_BACKUP)
      PAN_BACKUP_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);

  }

  /// <summary>
  /// Dispatches row validation for the same four panels as ValidateCell, passing only Cancel on to
  /// each per-panel handler.
  /// </summary>
  public override void ValidateRow (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
  {
    if (SrcObj == this.PAN_APPLICATION)
      PAN_APPLICATION_ValidateRow(Cancel);

    if (SrcObj == this.PAN_DATABASE)
      PAN_DATABASE_ValidateRow(Cancel);

    if (SrcObj == this.PAN_JOB)
      PAN_JOB_ValidateRow(Cancel);

    if (SrcObj == this.PAN_BACKUP)
      PAN_BACKUP_ValidateRow(Cancel);

  }


  /// <summary>
  /// Only PAN_DATABASE has a dynamic-properties handler. When the event comes from PAN_APPLICATION,
  /// PAN_JOB or PAN_BACKUP, this method does nothing.
  /// </summary>
  public override void DynamicProperties (com.obrivia.ids.IDPanel SrcObj)
  {
    if (SrcObj == this.PAN_DATABASE)
      PAN_DATABASE_DynamicProperties();

  }

  /// <summary>
  /// Dispatches cell activation for all four panels, passing ColIndex and Cancel on unchanged.
  /// </summary>
  public override void CellActivated (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
  {
    if (SrcObj == this.PAN_APPLICATION)
      PAN_APPLICATION_CellActivated(ColIndex, Cancel);

    if (SrcObj == this.PAN_DATABASE)
      PAN_DATABASE_CellActivated(ColIndex, Cancel);

    if (SrcObj == this.PAN_JOB)
      PAN_JOB_CellActivated(ColIndex, Cancel);

    if (SrcObj == this.PAN_BACKUP)
      PAN_BACKUP_CellActivated(ColIndex, Cancel);

  }


  /// <summary>
  /// Empty override, so a page change goes ahead without any code here touching Cancel.
  /// OnChangeLayout below behaves the same way for switches between layouts 0 and 1.
  /// </summary>
  public override void OnChangePage (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewPage, com.obrivia.IDVariant Cancel)
  {

  }


  public override void OnChangeLayout (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewLayout, com.obrivia.IDVariant Cancel)
  {

  }



  /// <summary>
  /// Row changes are handled only for PAN_APPLICATION and PAN_DATABASE. A row change in PAN_JOB or
  /// PAN_BACKUP reaches no code in this method.
  /// </summary>
  public override void OnChangeRow (com.obrivia.ids.IDPanel SrcObj)
  {
    if (SrcObj == this.PAN_APPLICATION)
      PAN_APPLICATION_OnChangeRow();

    if (SrcObj == this.PAN_DATABASE)
      PAN_DATABASE_OnChangeRow();

  }

  /// <summary>
  /// Empty override: row selection runs no form code for any panel.
  /// </summary>
  public override void OnSelectingRow (com.obrivia.ids.IDPanel SrcObj)
  {

  }




  /// <summary>
  /// Sorting, selection changes and locking changes each have an empty body here. None of them sets
  /// Cancel, so the operation continues as the framework started it.
  /// </summary>
  public override void OnSorting (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant FldIdx, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnChangeSelection (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewVal, com.obrivia.IDVariant Final, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnChangeLocking (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewLocking, com.obrivia.IDVariant Cancel)
  {

  }






  /// <summary>
  /// Empty override. The InitQueries methods above read Status() directly when they run and do not
  /// react to status changes through this event.
  /// </summary>
  public override void OnChangeStatus (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant OldStatus)
  {

  }


  /// <summary>
  /// Dispatches panel commands for all four panels, passing Command, Cancel and UserOp on to the
  /// matching handler.
  /// </summary>
  public override void OnPanelCommand (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOp)
  {
    if (SrcObj == this.PAN_APPLICATION)
      PAN_APPLICATION_OnPanelCommand(Command, Cancel, UserOp);

    if (SrcObj == this.PAN_DATABASE)
      PAN_DATABASE_OnPanelCommand(Command, Cancel, UserOp);

    if (SrcObj == this.PAN_JOB)
      PAN_JOB_OnPanelCommand(Command, Cancel, UserOp);

    if (SrcObj == this.PAN_BACKUP)
      PAN_BACKUP_OnPanelCommand(Command, Cancel, UserOp);

  }


  /// <summary>
  /// The Before hooks for find, insert, update, blob update and delete all have empty bodies. In
  /// this file, per-panel checks go only through the ValidateCell and ValidateRow dispatchers
  /// above.
  /// </summary>
  public override void BeforeFind (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
  {

  }

  public override void BeforeInsert (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
  {

  }


  public override void BeforeUpdate (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
  {

  }


  public override void BeforeBlobUpdate (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Column, com.obrivia.IDVariant Size, com.obrivia.IDVariant Extension, com.obrivia.IDVariant FilePath)
  {

  }


  public override void BeforeDelete (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
  {

  }

  /// <summary>
  /// The After hooks for insert, update, blob update, delete and find have empty bodies, so no
  /// follow-up code runs after these operations.
  /// </summary>
  public override void AfterInsert (com.obrivia.ids.IDPanel SrcObj)
  {

  }

  public override void AfterUpdate (com.obrivia.ids.IDPanel SrcObj)
  {

  }






  public override void AfterBlobUpdate (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Column, com.obrivia.IDVariant Size, com.obrivia.IDVariant Extension)
  {

  }


  public override void AfterDelete (com.obrivia.ids.IDPanel SrcObj)
  {

  }

  public override void AfterFind (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant CmdFind)
  {

  }


  /// <summary>
  /// The commit hooks are empty, and neither BeforeCommit nor AfterCommit reads RowUpdated or
  /// RowError.
  /// </summary>
  public override void BeforeCommit (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
  {

  }

  public override void AfterCommit (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant RowUpdated, com.obrivia.IDVariant RowError)
  {

  }

  /// <summary>
  /// Empty override: Cancel, Skip and the error values are left as received, so no code in this
  /// form takes part in database error handling.
  /// </summary>
  public override void OnDBError (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Skip, com.obrivia.IDVariant ErrNum, com.obrivia.IDVariant ErrMsg, com.obrivia.IDVariant NativeErrNum, com.obrivia.IDVariant PanOp, com.obrivia.doc.IDDocument Doc)
  {

  }

  /// <summary>
  /// Blob downloads and printing run no form code. Cancel, Inline, Filename, MimeType and Dest are
  /// all left as received.
  /// </summary>
  public override void OnDownloadBlob (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Column, com.obrivia.IDVariant Size, com.obrivia.IDVariant Extension, com.obrivia.IDVariant Inline, com.obrivia.IDVariant Filename, com.obrivia.IDVariant MimeType)
  {

  }

  public override void OnPrint (com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Dest, com.obrivia.IDVariant SetWC)
  {

  }

  /// <summary>
  /// Empty override: tab clicks run no form code and do not set Cancel.
  /// </summary>
  public override void TabClick (com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant PreviousPage, com.obrivia.IDVariant Cancel)
  {

  }

  /// <summary>
  /// Every tree event from here to OnTreeChangeSelDoc has an empty body. This covers node and
  /// document clicks, drops, expansion, activation and selection changes.
  /// </summary>
  public override void NodeClick (com.obrivia.ids.ATree SrcObj, com.obrivia.ids.ATreeNode Node)
  {

  }

  public override void OnTreeDropNode (com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant SourceHash, com.obrivia.IDVariant SourceTreeIndex, com.obrivia.IDVariant DestinationHash, com.obrivia.IDVariant ShiftKey, com.obrivia.IDVariant AltKey, com.obrivia.IDVariant ControlKey)
  {

  }

  public override void OnTreeExpandNode (com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeActivateNode (com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeChangeSelNode (com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Selected, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Final)
  {

  }

  public override void OnTreeDropDoc (com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument SourceDoc, com.obrivia.doc.IDDocument DestDoc, com.obrivia.IDVariant ShiftKey, com.obrivia.IDVariant AltKey, com.obrivia.IDVariant ControlKey, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeExpandDoc (com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeActivateDoc (com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeChangeSelDoc (com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Selected, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Final)
  {

  }

  /// <summary>
  /// The book formatting, span, box, connection, activation, IMDB-update and preview events all
  /// have empty bodies.
  /// </summary>
  public override void OnFormattingSection (com.obrivia.ids.OBook SrcObj, int SectionID)
  {

  }

  public override void OnAfterFormattingSection (com.obrivia.ids.OBook SrcObj, int SectionID)
  {

  }

  public override void OnFormattingPage (com.obrivia.ids.OBook SrcObj, int PageID)
  {

  }

  public override void OnChangingSpan (com.obrivia.ids.OBook SrcObj, int SpanIdx, com.obrivia.IDVariant OldVal, com.obrivia.IDVariant NewVal, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnBoxDrop (com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant SrcBoxIdx, com.obrivia.IDVariant DstBoxIdx)
  {

  }

  public override void OnBoxTransform (com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant BoxIdx, com.obrivia.IDVariant NewX, com.obrivia.IDVariant NewY, com.obrivia.IDVariant NewW, com.obrivia.IDVariant NewH, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnConnecting (com.obrivia.ids.OBook SrcObj, com.obrivia.IDConnection DBConn)
  {

  }

  public override void Activated (com.obrivia.ids.OBook SrcObj, System.Int32 ObjID, System.String BoxName)
  {

  }

  public override void OnIMDBUpdate (com.obrivia.ids.OBook SrcObj, int ReportIdx)
  {

  }

  public override void OnPreview(com.obrivia.ids.OBook SrcObj)
  {

  }

  /// <summary>
  /// The command-set events for popups, commands, drag and drop have empty bodies.
  /// </summary>
  public override void OnOpenPopup (com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant Direction, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnCmdSetCommand (com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnCmdSetGeneralDrag (com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant DragInfo, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx)
  {

  }

  public override void OnCmdSetGeneralDrop (com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant DragInfo, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx)
  {

  }

  /// <summary>
  /// The WebFrame events for collapse, graph clicks, graph options and toolbar rendering have empty
  /// bodies.
  /// </summary>
  public override void OnChangeCollapse (com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant Collapse, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnGraphClick (com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant NumSerie, com.obrivia.IDVariant NumPoint)
  {

  }

  public override void OnGraphOptions (com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant Options)
  {

  }

  public override void OnRenderToolbar (com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant Visible)
  {

  }

  /// <summary>
  /// Empty overrides for book commands and for expand changes on command sets and trees.
  /// </summary>
  public override void OnBookCommand (com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOp)
  {

  }

  public override void OnCmdSetChangeExpand (com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant Expand, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeChangeExpandNode (com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Expanded, com.obrivia.IDVariant Cancel)
  {

  }

  public override void OnTreeChangeExpandDoc (com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Expanded, com.obrivia.IDVariant Cancel)
  {

  }

  /// <summary>
  /// The click and double-click overloads for panels, books, trees, graphs and tab views all have
  /// empty bodies. The row, column, box, node or tab arguments are not read.
  /// </summary>
  public override void OnMouseClick(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant c, com.obrivia.IDVariant r, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseDoubleClick(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant c, com.obrivia.IDVariant r, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseClick(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseDoubleClick(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseClick(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant nodehash, com.obrivia.doc.IDDocument doc, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseDoubleClick(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant nodehash, com.obrivia.doc.IDDocument doc, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseClick(com.obrivia.ids.AGraph SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant numserie, com.obrivia.IDVariant recordselected, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseDoubleClick(com.obrivia.ids.AGraph SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant numserie, com.obrivia.IDVariant recordselected, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseClick(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant tabid, com.obrivia.IDVariant cancel)
  {

  }

  public override void OnMouseDoubleClick(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant tabid, com.obrivia.IDVariant cancel)
  {

  }

  /// <summary>
  /// Column reorder and resize on panels have empty bodies, so the framework's own handling is not
  /// changed here.
  /// </summary>
  public override void OnReorderColum(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant sourcefield, com.obrivia.IDVariant targetfield)
  {

  }

  public override void OnResizeColum(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant sourcefield, com.obrivia.IDVariant oldwidth)
  {

  }

  /// <summary>
  /// The generic drag and drop overloads for panels, trees, books and tab views are all empty. No
  /// drop is cancelled.
  /// </summary>
  public override void OnGenericDrag(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant colidx)
  {

  }

  public override void OnGenericDrop(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant colidx, com.obrivia.IDVariant rownum, com.obrivia.doc.IDDocument doc)
  {

  }

  public override void OnGenericDrag(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant hashkey)
  {

  }

  public override void OnGenericDrop(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant hashkey, com.obrivia.doc.IDDocument doc)
  {

  }

  public override void OnGenericDrag(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant boxid)
  {

  }

  public override void OnGenericDrop(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid)
  {

  }

  public override void OnGenericDrag(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant pageindex)
  {

  }

  public override void OnGenericDrop(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant pageindex)
  {

  }

  /// <summary>
  /// Group expansion and group collapse changes in panels run no form code.
  /// </summary>
  public override void OnExpandingGroup(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant expanded, com.obrivia.IDVariant userOperation)
  {

  }

  public override void OnChangeGroupCollapse(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant GrpIndex)
  {

  }

}
