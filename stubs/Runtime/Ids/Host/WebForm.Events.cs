// Stand-in for the com.obrivia runtime (written from the project's callers only):
// the events that frames fire on their form. Each is a virtual that does nothing here;
// the generated forms override the ones they route to their own handlers.
using com.obrivia.doc;
using com.obrivia.idre;

namespace com.obrivia.ids
{
    public partial class WebForm
    {
        public virtual void Activated(OBook SrcObj, int ObjID, string BoxName) { }
        public virtual void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension) { }
        public virtual void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError) { }
        public virtual void AfterDelete(IDPanel SrcObj) { }
        public virtual void AfterFind(IDPanel SrcObj, IDVariant CmdFind) { }
        public virtual void AfterInsert(IDPanel SrcObj) { }
        public virtual void AfterUpdate(IDPanel SrcObj) { }
        public virtual void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath) { }
        public virtual void BeforeCommit(IDPanel SrcObj, IDVariant Cancel) { }
        public virtual void BeforeDelete(IDPanel SrcObj, IDVariant Cancel) { }
        public virtual void BeforeFind(IDPanel SrcObj, IDVariant Cancel) { }
        public virtual void BeforeInsert(IDPanel SrcObj, IDVariant Cancel) { }
        public virtual void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel) { }
        public virtual void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel) { }
        public virtual void DynamicProperties(IDPanel SrcObj) { }
        public virtual void NodeClick(ATree SrcObj, ATreeNode Node) { }
        public virtual void OnAfterFormattingSection(OBook SrcObj, int SectionID) { }
        public virtual void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) { }
        public virtual void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx) { }
        public virtual void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel) { }
        public virtual void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel) { }
        public virtual void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex) { }
        public virtual void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel) { }
        public virtual void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel) { }
        public virtual void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel) { }
        public virtual void OnChangeRow(IDPanel SrcObj) { }
        public virtual void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel) { }
        public virtual void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus) { }
        public virtual void OnChangeTextSelection(IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd) { }
        public virtual void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel) { }
        public virtual void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel) { }
        public virtual void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel) { }
        public virtual void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) { }
        public virtual void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) { }
        public virtual void OnConnecting(OBook SrcObj, IDConnection DBConn) { }
        public virtual void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc) { }
        public virtual void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType) { }
        public virtual void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation) { }
        public virtual void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final) { }
        public virtual void OnFocus(IDPanel SrcObj, IDVariant Field, IDVariant GotFocus) { }
        public virtual void OnFormattingPage(OBook SrcObj, int PageID) { }
        public virtual void OnFormattingSection(OBook SrcObj, int SectionID) { }
        public virtual void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip) { }
        public virtual void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx) { }
        public virtual void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey) { }
        public virtual void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid) { }
        public virtual void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex) { }
        public virtual void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc) { }
        public virtual void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc) { }
        public virtual void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid) { }
        public virtual void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex) { }
        public virtual void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex) { }
        public virtual void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint) { }
        public virtual void OnGraphOptions(WebFrame SrcObj, IDVariant Options) { }
        public virtual void OnIMDBUpdate(OBook SrcObj, int ReportIdx) { }
        public virtual void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) { }
        public virtual void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) { }
        public virtual void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel) { }
        public virtual void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) { }
        public virtual void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) { }
        public virtual void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) { }
        public virtual void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) { }
        public virtual void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel) { }
        public virtual void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) { }
        public virtual void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) { }
        public virtual void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row) { }
        public virtual void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel) { }
        public virtual void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) { }
        public virtual void OnPreview(OBook SrcObj) { }
        public virtual void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC) { }
        public virtual void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible) { }
        public virtual void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield) { }
        public virtual void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth) { }
        public virtual void OnSelectingRow(IDPanel SrcObj) { }
        public virtual void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation) { }
        public virtual void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel) { }
        public virtual void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel) { }
        public virtual void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel) { }
        public virtual void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel) { }
        public virtual void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel) { }
        public virtual void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final) { }
        public virtual void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final) { }
        public virtual void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel) { }
        public virtual void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey) { }
        public virtual void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel) { }
        public virtual void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel) { }
        public virtual void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel) { }
        public virtual void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) { }
        public virtual void ValidateRow(IDPanel SrcObj, IDVariant Cancel) { }
    }
}
