// Stand-in for the com.obrivia runtime (written from the project's callers only):
// a document panel that is not the form's master document object (bQueries(0).IsMasterDO =
// false, SetDocumentClass(0, "X")) and is given no collection of its own shows the collection
// of X documents of the current document of the form's master panel (e.g. DettagliApplicazione's
// PAN_DATABASE and PAN_BACKUP: the DATABASE and BACKUP collections of the application shown in
// PAN_APPLICATION). It follows the master panel as that one moves to another document.
using com.obrivia.doc;

namespace com.obrivia.ids
{
    public partial class IDPanelQuery
    {
        // the collection was found through the master panel (so it follows it)
        internal bool FromMaster;
    }

    public partial class IDPanel
    {
        private void FollowMaster(IDPanelQuery q)
        {
            if (q.IsMasterDO || q.DocumentClass == "" || q.Document != null) return;
            if (q.Collection != null && !q.FromMaster) return;
            IDCollection c = null;
            IDDocument m = MasterDocument();
            if (m != null)
            {
                DOMDObj md = m.GetMD();
                for (int i = 1; md != null && i <= md.GetNumColl(); i++)
                {
                    DOMDColl dc = md.GetColl(i);
                    if (dc != null && dc.ChildrenName == q.DocumentClass)
                    {
                        c = m.GetCollByIndex(dc.Index);
                        break;
                    }
                }
            }
            if (c == q.Collection) return;
            q.Collection = c;
            q.FromMaster = c != null;
            pos = 0;
            curDoc = null;
            originals.Clear();
            if (c != null) RefreshRows();
        }

        // the current document of the form's master document panel
        private IDDocument MasterDocument()
        {
            if (Form == null || Form.Frames == null) return null;
            foreach (AFrame fr in Form.Frames)
            {
                IDPanel p = fr == null ? null : fr.Content as IDPanel;
                if (p == null || p == this) continue;
                IDPanelQuery mq = p.MainQuery;
                if (mq == null || !mq.IsMasterDO || (mq.Document == null && mq.Collection == null)) continue;
                p.RefreshRows();
                return p.curDoc;
            }
            return null;
        }
    }
}
