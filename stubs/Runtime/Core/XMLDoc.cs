// Stand-in for the com.obrivia runtime (the original can't be had): XMLDoc and XMLNode, written from
// their callers, over System.Xml. Each node walks its children with HasNextNode/GetNextNode (Reset
// starts again); whitespace between elements is skipped.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace com.obrivia
{
	public partial class XMLNode
	{
		public XmlNode Node;
		XmlNode next;
		bool started;

		public XMLNode(XmlNode n) { Node = n; }

		static bool Skip(XmlNode n) { return n is XmlWhitespace || n is XmlSignificantWhitespace || n is XmlDeclaration || n is XmlProcessingInstruction; }
		XmlNode Peek()
		{
			XmlNode n = started ? next : Node.FirstChild;
			while (n != null && Skip(n)) n = n.NextSibling;
			return n;
		}
		public bool HasNextNode() { return Peek() != null; }
		public XMLNode GetNextNode()
		{
			XmlNode n = Peek();
			started = true;
			next = n == null ? null : n.NextSibling;
			return n == null ? null : new XMLNode(n);
		}
		public void Reset() { started = false; next = null; }

		public string Name() { return Node.Name; }
		public string Value() { return Node is XmlElement || Node is XmlDocument ? Node.InnerText : (Node.Value ?? ""); }
		public int Type() { return (int)Node.NodeType; }
		public bool IsElement() { return Node.NodeType == XmlNodeType.Element; }

		public string GetAttribute(string name)
		{
			XmlElement e = Node as XmlElement;
			return e == null ? "" : e.GetAttribute(name);
		}
		public void SetAttribute(string name, string value)
		{
			XmlElement e = Node as XmlElement;
			if (e != null) e.SetAttribute(name, value ?? "");
		}

		XmlDocument Doc() { return Node as XmlDocument ?? Node.OwnerDocument; }
		public XMLNode AddNewElement(string name)
		{
			XmlElement e = Doc().CreateElement(name);
			Node.AppendChild(e);
			return new XMLNode(e);
		}
		// a child element holding the text
		public void AddTextNode(string name, string text)
		{
			XmlElement e = Doc().CreateElement(name);
			e.AppendChild(Doc().CreateTextNode(text ?? ""));
			Node.AppendChild(e);
		}

		// flags: 0 plain, anything else indented
		public string SaveToString(int flags)
		{
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings st = new XmlWriterSettings { OmitXmlDeclaration = !(Node is XmlDocument), Indent = flags != 0, Encoding = Encoding.UTF8 };
			using (XmlWriter w = XmlWriter.Create(sb, st)) Node.WriteTo(w);
			return sb.ToString();
		}
	}

	public partial class XMLDoc : XMLNode
	{
		public XmlDocument Document { get { return (XmlDocument)Node; } }

		public XMLDoc() : base(new XmlDocument()) { }

		public void Load(string path, int flags)
		{
			XmlDocument d = new XmlDocument();
			d.Load(path);
			Node = d; Reset();
		}
		public bool LoadFromString(string xml, int flags)
		{
			try
			{
				XmlDocument d = new XmlDocument();
				d.LoadXml(xml ?? "");
				Node = d; Reset();
				return true;
			}
			catch (XmlException) { return false; }
		}
		public void Save(string path, int flags)
		{
			XmlWriterSettings st = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
			using (XmlWriter w = XmlWriter.Create(path, st)) Document.Save(w);
		}
		public new string SaveToString(int flags)
		{
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings st = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = flags != 0 };
			using (XmlWriter w = XmlWriter.Create(sb, st)) Document.Save(w);
			return sb.ToString();
		}
	}
}
