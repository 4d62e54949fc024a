// Stand-in for the com.obrivia runtime (written from the project's callers only):
// blob fields (data type 10, e.g. AggiornaApplicazione's ZIP upload). The field renders as a
// file input; an uploaded file fires the form's BeforeBlobUpdate (which may cancel), is stored
// in the field as bytes, then AfterBlobUpdate (size, extension without the dot).
using System;
using System.IO;
using System.Text;
using System.Web;

namespace com.obrivia.ids
{
    public partial class IDPanel
    {
        internal const int DT_BLOB = 10;

        private void RenderBlob(StringBuilder sb, IDPanelField f, int row, string title)
        {
            byte[] b = GetCell(row, f).blobValue();
            if (b != null && b.Length > 0) sb.Append("<span class=\"pvalue\">").Append(b.Length).Append(" byte</span> ");
            if (f.IsEnabled(listLayout ? 0 : 1))
                sb.Append("<input type=\"file\" name=\"").Append(Prefix).Append("v").Append(f.Index).Append("_").Append(row).Append("\"").Append(title).Append(">");
        }

        // the files posted for this panel's blob fields
        private void ApplyFiles(int n)
        {
            HttpFileCollection files = null;
            try
            {
                // a component's panel: the request is its host application's
                WebEntryPoint w = MainFrm;
                while (w != null && w.Request == null && w.CompOwner != null && w.CompOwner.Owner != null && w.CompOwner.Owner != w) w = w.CompOwner.Owner;
                files = w != null && w.Request != null ? w.Request.Files : null;
            }
            catch (Exception) { }
            if (files == null) return;
            string p = Prefix;
            foreach (string key in files.AllKeys)
            {
                if (key == null || !key.StartsWith(p + "v", StringComparison.Ordinal)) continue;
                int fi, row;
                if (!ParseFieldRow(key.Substring(p.Length + 1), out fi, out row)) continue;
                HttpPostedFile pf = files[key];
                if (pf == null || string.IsNullOrEmpty(pf.FileName) || fi < 0 || fi >= fields.Count || row < 1 || row > n) continue;
                IDPanelField f = fields[fi];
                if (f.DataType != DT_BLOB || !f.IsVisible || !f.IsEnabled(listLayout ? 0 : 1)) continue;
                byte[] data = new byte[pf.ContentLength];
                pf.InputStream.Read(data, 0, data.Length);
                ApplyBlob(f, row, data, pf.FileName);
            }
        }

        // an upload into blob field f of row: the form's Before/AfterBlobUpdate around the store
        internal void ApplyBlob(IDPanelField f, int row, byte[] data, string fileName)
        {
            if (row != pos) SetPos(row, true);
            IDVariant cancel = new IDVariant(0);
            IDVariant col = new IDVariant(f.Index);
            IDVariant size = new IDVariant(data.Length);
            IDVariant ext = new IDVariant(Path.GetExtension(fileName ?? "").TrimStart('.'));
            if (Form != null) Fire(delegate { Form.BeforeBlobUpdate(this, cancel, col, size, ext, new IDVariant(fileName ?? "")); });
            if (cancel.booleanValue()) return;
            SetCell(row, f, new IDVariant(data));
            if (Form != null) Fire(delegate { Form.AfterBlobUpdate(this, col, size, ext); });
        }
    }
}
