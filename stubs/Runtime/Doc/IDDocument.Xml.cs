// Stand-in for the runtime: written from the project's callers only (see README).
// XML form of a document tree:
//   <ClassTag PropObjTag="value" ...>             (null values are left out)
//     <CollectionName>                             (one element per collection of the metadata)
//       <ChildClassTag .../>                       (documents flagged Deleted are left out)
//     </CollectionName>
//   </ClassTag>
// Loading accepts other tag names through the documents' OnLoadXMLObj (e.g. TRACE, SESSION)
// and lets OnLoadXMLProp see and change every value; properties may also come as child
// elements with a text value. Dates are written yyyy-MM-ddTHH:mm:ss.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace com.obrivia.doc
{
    public partial class IDDocument
    {
        /// <summary>
        /// Writes the document (with its collections) as XML. With ToFile the text goes to
        /// FileName too. Returns the XML text, "" on failure (LastError says why).
        /// </summary>
        public string SaveToXML(bool ToFile, string FileName)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.AppendChild(xd.CreateXmlDeclaration("1.0", "utf-8", null));
                xd.AppendChild(ToXmlElement(xd));
                StringBuilder sb = new StringBuilder();
                XmlWriterSettings ws = new XmlWriterSettings();
                ws.Indent = true;
                ws.NewLineHandling = NewLineHandling.Entitize;
                ws.Encoding = new UTF8Encoding(false);
                if (ToFile)
                {
                    string dir = Path.GetDirectoryName(Path.GetFullPath(FileName));
                    if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                        Directory.CreateDirectory(dir);
                    string tmp = FileName + ".tmp";
                    using (XmlWriter w = XmlWriter.Create(tmp, ws))
                        xd.Save(w);
                    if (File.Exists(FileName))
                        File.Delete(FileName);
                    File.Move(tmp, FileName);
                }
                ws.OmitXmlDeclaration = true;
                using (XmlWriter w = XmlWriter.Create(sb, ws))
                    xd.DocumentElement.WriteTo(w);
                return sb.ToString();
            }
            catch (Exception e)
            {
                LastError = e.Message;
                return "";
            }
        }

        /// <summary>The document as an XML element of Owner.</summary>
        public XmlElement ToXmlElement(XmlDocument Owner)
        {
            XmlElement el = Owner.CreateElement(XmlConvert.EncodeLocalName(GetClassTag()));
            DOMDObj md = GetMD();
            if (md == null)
                return el;
            for (int i = 1; i <= md.GetNumProp(); i++)
            {
                DOMDProp p = md.GetProp(i);
                if (p == null || p.Transient || string.IsNullOrEmpty(p.ObjTag))
                    continue;
                string s = DocValues.ToXml(GetPropDirect(i), p);
                if (s != null)
                    el.SetAttribute(XmlConvert.EncodeLocalName(p.ObjTag), s);
            }
            for (int i = 1; i <= md.GetNumColl(); i++)
            {
                DOMDColl collMD = md.GetColl(i);
                IDCollection c = GetCollByIndex(i);
                if (collMD == null || c == null || string.IsNullOrEmpty(collMD.Name))
                    continue;
                XmlElement ce = Owner.CreateElement(XmlConvert.EncodeLocalName(collMD.Name));
                foreach (IDDocument d in c.GetLoopCollection())
                    if (!d.Deleted)
                        ce.AppendChild(d.ToXmlElement(Owner));
                el.AppendChild(ce);
            }
            return el;
        }

        /// <summary>
        /// Loads the document from XML: a file name (FromFile) or the XML text. Values present in
        /// the XML replace the current ones; collections present are replaced. Returns false
        /// when the XML can't be read or the document's OnLoadXMLObj cancels it.
        /// </summary>
        public bool LoadFromXML(string Source, bool FromFile)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                if (FromFile)
                    xd.Load(Source);
                else
                    xd.LoadXml(Source);
                if (xd.DocumentElement == null)
                    return false;
                return LoadFromXmlElement(xd.DocumentElement);
            }
            catch (Exception e)
            {
                LastError = e.Message;
                return false;
            }
        }

        /// <summary>Loads this document from one element (see LoadFromXML).</summary>
        public bool LoadFromXmlElement(XmlElement El)
        {
            string tag = XmlConvert.DecodeName(El.LocalName);
            IDVariant nome = new IDVariant(tag);
            IDVariant cancel = new IDVariant(0);
            OnLoadXMLObj(nome, new IDVariant(tag), cancel);
            if (cancel.booleanValue())
                return false;

            DOMDObj md = GetMD();
            if (md == null)
                return false;
            foreach (XmlAttribute a in El.Attributes)
            {
                if (a.Prefix == "xmlns" || a.LocalName == "xmlns")
                    continue;
                LoadXmlValue(md, XmlConvert.DecodeName(a.LocalName), a.Value, false);
            }
            foreach (XmlNode n in El.ChildNodes)
            {
                XmlElement ce = n as XmlElement;
                if (ce == null)
                    continue;
                string name = XmlConvert.DecodeName(ce.LocalName);
                int ci = md.FindColl(name);
                if (ci > 0 && (ce.SelectSingleNode("*") != null || ce.InnerText.Trim().Length == 0))
                {
                    LoadXmlCollection(ci, md.GetColl(ci), ce);
                    continue;
                }
                if (md.FindProp(name) > 0 && ce.SelectSingleNode("*") == null)
                    LoadXmlValue(md, name, ce.InnerText, true);
            }
            Inserted = false;
            SetOriginal();
            return true;
        }

        private void LoadXmlValue(DOMDObj md, string tag, string text, bool element)
        {
            int idx = md.FindProp(tag);
            IDVariant nome = new IDVariant(idx > 0 ? md.GetProp(idx).ObjTag : tag);
            IDVariant valore = new IDVariant(text);
            IDVariant cancel = new IDVariant(0);
            OnLoadXMLProp(nome, new IDVariant(tag), valore, new IDVariant(element ? -1 : 0), cancel);
            if (cancel.booleanValue())
                return;
            idx = md.FindProp(nome.stringValue());
            if (idx <= 0)
                return;
            DOMDProp p = md.GetProp(idx);
            string s = DocValues.IsNull(valore) ? null : valore.stringValue();
            ChangePropDirect(idx, DocValues.FromXml(s, p), true);
        }

        private void LoadXmlCollection(int Index, DOMDColl collMD, XmlElement ce)
        {
            IDCollection c = GetCollByIndex(Index);
            if (c == null)
                return;
            c.Clear();
            foreach (XmlNode n in ce.ChildNodes)
            {
                XmlElement de = n as XmlElement;
                if (de == null)
                    continue;
                string tag = XmlConvert.DecodeName(de.LocalName);
                IDDocument child = NewChild(collMD == null ? null : collMD.ChildrenName, tag);
                if (child == null)
                    continue;
                IDVariant nome = new IDVariant(tag);
                IDVariant cancel = new IDVariant(0);
                child.OnLoadXMLObj(nome, new IDVariant(tag), cancel);
                if (cancel.booleanValue())
                    continue;
                string cls = nome.stringValue();
                if (!string.Equals(cls, child.GetClassTag(), StringComparison.OrdinalIgnoreCase))
                {
                    IDDocument other = NewChild(null, cls);
                    if (other != null)
                        child = other;
                }
                c.Add(child);
                if (child.LoadFromXmlElement(de))
                    child.Inserted = false;
                else
                    c.RemoveDoc(child);
            }
            c.SetLoaded(true);
        }

        /// <summary>A new document of class Tag (else of the collection's ChildrenName), set up with this document's main frame.</summary>
        private IDDocument NewChild(string ChildrenName, string Tag)
        {
            IDDocument d = null;
            if (!string.IsNullOrEmpty(Tag))
                d = TryCreate(Tag);
            if (d == null && !string.IsNullOrEmpty(ChildrenName))
                d = TryCreate(ChildrenName);
            return d;
        }

        private IDDocument TryCreate(string ClassName)
        {
            IDDocument d = null;
            try
            {
                d = CreateDocument(ClassName);
            }
            catch (Exception)
            {
            }
            if (d != null && d.aVars == null)
                d.SetMainFrm(GetMainFrm(), GetIMDB());
            return d;
        }
    }
}
