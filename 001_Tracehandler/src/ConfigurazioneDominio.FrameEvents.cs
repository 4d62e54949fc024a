/*
 * Takes every callback the base form exposes and forwards four events from PAN_CONFIGURAZIO (cell
 * validation, row validation, cell activation and panel commands) to that panel's own handlers.
 * Every other override is empty, so those events get no form-specific action and their Cancel or
 * Skip arguments stay as received. Each forwarding override first compares SrcObj by reference
 * with the single panel, so events from any other source are ignored.
 */
using com.obrivia.ids;
using com.obrivia;

public partial class ConfigurazioneDominio :MyWebForm
{
	//$doc START_FORM_ACTIVEX {13ED1D23-F325-41B4-A87C-F30CF811C447} 

	public override void ValidateCell(com.obrivia.ids.IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
	{
		// Only the panel created in Init passes this reference test, and events from any other
		// panel are dropped.
		if(SrcObj==PAN_CONFIGURAZIO){
			// Cancel and the modification flags are passed on as the same IDVariant objects, so
			// any change the handler makes reaches the caller.
			PAN_CONFIGURAZIO_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
			return;
		}//if(SrcObj==PAN_CONFIGURAZIO)
	}

	public override void ValidateRow(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
	{
		// Row validation is routed the same way, and only Cancel goes to the handler.
		if(SrcObj==PAN_CONFIGURAZIO){
			PAN_CONFIGURAZIO_ValidateRow(Cancel);
			return;
		}//if(SrcObj==PAN_CONFIGURAZIO)
	}

	/// <summary>
	/// Empty: nothing on this form recalculates visual properties at run time.
	/// </summary>
	public override void DynamicProperties(com.obrivia.ids.IDPanel SrcObj)
	{
	}

	public override void CellActivated(com.obrivia.ids.IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
	{
		if(SrcObj==PAN_CONFIGURAZIO){
			// Cell activation goes to the panel's handler, which gets Cancel and can act on it.
			PAN_CONFIGURAZIO_CellActivated(ColIndex, Cancel);
			return;
		}//if(SrcObj==PAN_CONFIGURAZIO)
	}

	/// <summary>
	/// Page changes are not handled, and Cancel is left as received.
	/// </summary>
	public override void OnChangePage(com.obrivia.ids.IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
	{
	}

	public override void OnChangeLayout(com.obrivia.ids.IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
	{
	}

	public override void OnChangeRow(com.obrivia.ids.IDPanel SrcObj)
	{
	}

	public override void OnSelectingRow(com.obrivia.ids.IDPanel SrcObj)
	{
	}

	/// <summary>
	/// Sorting is not intercepted, and the requested field index is ignored.
	/// </summary>
	public override void OnSorting(com.obrivia.ids.IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
	{
	}

	public override void OnChangeSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Locking events are empty; Init also sets the panel's Lockable to false.
	/// </summary>
	public override void OnChangeLocking(com.obrivia.ids.IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
	{
	}

	public override void OnChangeStatus(com.obrivia.ids.IDPanel SrcObj, IDVariant OldStatus)
	{
	}

	public override void OnPanelCommand(com.obrivia.ids.IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
		// Panel commands are the last of the four forwarded events, and Cancel and UserOp reach
		// the handler unchanged.
		if(SrcObj==PAN_CONFIGURAZIO){
			PAN_CONFIGURAZIO_OnPanelCommand(Command, Cancel, UserOp);
			return;
		}//if(SrcObj==PAN_CONFIGURAZIO)
	}

	/// <summary>
	/// Find, insert, update and delete hooks are empty, and none of them sets Cancel.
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

	/// <summary>
	/// Commit hooks are empty too; the only save in this form is ROOTSYSTEM.SaveToDB in
	/// BottoneConferma.
	/// </summary>
	public override void BeforeCommit(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void AfterCommit(com.obrivia.ids.IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
	{
	}

	/// <summary>
	/// Database errors are not handled here, so Cancel and Skip keep the values they came with.
	/// </summary>
	public override void OnDBError(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, com.obrivia.doc.IDDocument Doc)
	{
	}

	/// <summary>
	/// Blob download is left to the panel, and none of its arguments are changed.
	/// </summary>
	public override void OnDownloadBlob(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
	{
	}

	public override void OnPrint(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
	{
	}

	/// <summary>
	/// Init builds no tab view, so tab callbacks have nothing to act on.
	/// </summary>
	public override void TabClick(com.obrivia.ids.OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Init builds no tree either, and every tree callback below is empty.
	/// </summary>
	public override void NodeClick(com.obrivia.ids.ATree SrcObj, com.obrivia.ids.ATreeNode Node)
	{
	}

	public override void OnTreeDropNode(com.obrivia.ids.ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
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

	public override void OnTreeDropDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument SourceDoc, com.obrivia.doc.IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
	{
	}

	public override void OnTreeExpandDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Cancel)
	{
	}

	public override void OnTreeActivateDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeSelDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
	{
	}

	/// <summary>
	/// SearchBook returns null for every code, and the book callbacks from here on are empty to
	/// match.
	/// </summary>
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

	public override void OnConnecting(com.obrivia.ids.OBook SrcObj, com.obrivia.IDConnection DBConn)
	{
	}

	public override void Activated(com.obrivia.ids.OBook SrcObj, int ObjID, string BoxName)
	{
	}

	public override void OnIMDBUpdate(com.obrivia.ids.OBook SrcObj, int ReportIdx)
	{
	}

	public override void OnPreview(com.obrivia.ids.OBook SrcObj)
	{
	}

	/// <summary>
	/// Command-set callbacks do nothing, just like CmdClickCB in the Init part.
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

	/// <summary>
	/// Frame collapse is not vetoed, and Cancel is left unchanged.
	/// </summary>
	public override void OnChangeCollapse(com.obrivia.ids.WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
	{
	}

	public override void OnGraphClick(com.obrivia.ids.WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
	{
	}

	public override void OnGraphOptions(com.obrivia.ids.WebFrame SrcObj, IDVariant Options)
	{
	}

	/// <summary>
	/// Toolbar rendering keeps the Visible value it was given.
	/// </summary>
	public override void OnRenderToolbar(com.obrivia.ids.WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
	{
	}

	public override void OnBookCommand(com.obrivia.ids.OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
	}

	public override void OnCmdSetChangeExpand(com.obrivia.ids.ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeExpandNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeExpandDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Mouse clicks are not handled, neither here nor in the overloads for books, trees, graphs and
	/// tab views below.
	/// </summary>
	public override void OnMouseClick(com.obrivia.ids.IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(com.obrivia.ids.IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
	{
	}

	public override void OnMouseClick(com.obrivia.ids.OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(com.obrivia.ids.OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
	{
	}

	public override void OnMouseClick(com.obrivia.ids.ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, com.obrivia.doc.IDDocument doc, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(com.obrivia.ids.ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, com.obrivia.doc.IDDocument doc, IDVariant cancel)
	{
	}

	public override void OnMouseClick(com.obrivia.ids.AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(com.obrivia.ids.AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
	{
	}

	public override void OnMouseClick(com.obrivia.ids.OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(com.obrivia.ids.OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
	{
	}

	/// <summary>
	/// Column reorder and resize are not handled, and their arguments are ignored.
	/// </summary>
	public override void OnReorderColum(com.obrivia.ids.IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
	{
	}

	public override void OnResizeColum(com.obrivia.ids.IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
	{
	}

	/// <summary>
	/// Every drag and drop overload is empty, so no drop is cancelled here.
	/// </summary>
	public override void OnGenericDrag(com.obrivia.ids.IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
	{
	}

	public override void OnGenericDrop(com.obrivia.ids.IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, com.obrivia.doc.IDDocument doc)
	{
	}

	public override void OnGenericDrag(com.obrivia.ids.ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
	{
	}

	public override void OnGenericDrop(com.obrivia.ids.ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, com.obrivia.doc.IDDocument doc)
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

	/// <summary>
	/// Group expand and collapse events are not handled.
	/// </summary>
	public override void OnExpandingGroup(com.obrivia.ids.IDPanel SrcObj, IDVariant expanded, IDVariant userOperation)
	{
	}

	public override void OnChangeGroupCollapse(com.obrivia.ids.IDPanel SrcObj, IDVariant GrpIndex)
	{
	}

	public override void OnShowMultipleSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
	{
	}

	public override void OnChangeTextSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd)
	{
	}

	public override void OnFocus(com.obrivia.ids.IDPanel SrcObj, IDVariant Field, IDVariant GotFocus)
	{
	}

	/// <summary>
	/// Key presses on the frame are not intercepted, and Skip keeps its value.
	/// </summary>
	public override void OnFrameKeyPress(com.obrivia.ids.WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
	{
	}

	/// <summary>
	/// Lookup rows are not adjusted, and bskip and bcancel are left as passed.
	/// </summary>
	public override void OnGetLKE(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
	{
	}

	public override void OnMouseOver(com.obrivia.ids.IDPanel SrcObj, IDVariant Field, IDVariant Row)
	{
	}

	/// <summary>
	/// Field visibility changes need no action on this form.
	/// </summary>
	public override void OnFieldListVisibilityChanged(com.obrivia.ids.IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
	{
	}

	//$doc END_FORM_ACTIVEX
}
