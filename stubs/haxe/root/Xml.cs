// Stand-in for Haxe's standard library (root Xml): a document parsed into nodes with a type, a name (for
// elements), a value (for text) and children, read with System.Xml.
public class Xml : haxe.lang.HxObject
{
	public static readonly int Element = 0;

	public static readonly int PCData = 1;

	public static readonly int CData = 2;

	public static readonly int Comment = 3;

	public static readonly int DocType = 4;

	public static readonly int ProcessingInstruction = 5;

	public static readonly int Document = 6;

	public int nodeType;

	public string nodeName;

	public string nodeValue;

	public global::Array<object> children = new global::Array<object>();

	public Xml(int nodeType)
	{
		this.nodeType = nodeType;
	}

	/// <summary>
	/// A Document node holding the nodes of the text, which may have more than one root.
	/// </summary>
	public static global::Xml parse(string str)
	{
		global::Xml doc = new global::Xml(Document);
		System.Collections.Generic.Stack<global::Xml> open = new System.Collections.Generic.Stack<global::Xml>();
		open.Push(doc);
		System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings { ConformanceLevel = System.Xml.ConformanceLevel.Fragment, DtdProcessing = System.Xml.DtdProcessing.Ignore };
		try
		{
			using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(str), settings))
			{
				while (reader.Read())
				{
					global::Xml node = null;
					switch (reader.NodeType)
					{
						case System.Xml.XmlNodeType.Element:
							// Attributes are never read and nodes get no parent, unlike Haxe's
							// Xml, which keeps both.
							node = new global::Xml(Element) { nodeName = reader.Name };
							bool empty = reader.IsEmptyElement;
							open.Peek().children.push(node);
							if (!empty)
							{
								open.Push(node);
							}
							continue;
						case System.Xml.XmlNodeType.EndElement:
							open.Pop();
							continue;
						case System.Xml.XmlNodeType.Text:
						case System.Xml.XmlNodeType.Whitespace:
						case System.Xml.XmlNodeType.SignificantWhitespace:
							node = new global::Xml(PCData) { nodeValue = reader.Value };
							break;
						case System.Xml.XmlNodeType.CDATA:
							node = new global::Xml(CData) { nodeValue = reader.Value };
							break;
						case System.Xml.XmlNodeType.Comment:
							node = new global::Xml(Comment) { nodeValue = reader.Value };
							break;
						// XmlReader gives the XML declaration as XmlDeclaration, which no case
						// takes, so it is dropped; Haxe's parser keeps it as a
						// ProcessingInstruction.
						case System.Xml.XmlNodeType.ProcessingInstruction:
							node = new global::Xml(ProcessingInstruction) { nodeValue = reader.Name + " " + reader.Value };
							break;
						case System.Xml.XmlNodeType.DocumentType:
							node = new global::Xml(DocType) { nodeValue = reader.Value };
							break;
					}
					if (node != null)
					{
						open.Peek().children.push(node);
					}
				}
			}
		}
		catch (System.Xml.XmlException e)
		{
			throw haxe.lang.HaxeException.wrap("Xml parse error: " + e.Message);
		}
		return doc;
	}
}
