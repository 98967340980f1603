/*
 * Defines the eight display types a dynamic text parameter can have, as enum instances that each
 * carry an index. getTag returns the name stored at that index in __hx_constructs.
 */
using System;
namespace lorvinor.xml
{
	public class XmlDynamicTextParamType : global::haxe.lang.Enum
	{
		public XmlDynamicTextParamType( int index ) : base(index)
		{
		}
		
		
		public override   string getTag( )
		{
			return global::lorvinor.xml.XmlDynamicTextParamType.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Names listed in index order. They must stay aligned with the static instances below and
		/// with the index switch in XmlDynamicTextParam.get_formatedValue.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{@"Text", @"Number", @"Amount", @"Kmb", @"Kmb2d", @"Chips", @"ChipsKmb", @"ChipsKmb2d"};
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType Text = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (0) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType Number = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (1) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType Amount = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (2) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType Kmb = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (3) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType Kmb2d = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (4) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType Chips = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (5) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType ChipsKmb = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (6) ));
		
		public static readonly global::lorvinor.xml.XmlDynamicTextParamType ChipsKmb2d = new global::lorvinor.xml.XmlDynamicTextParamType(((int) (7) ));
	}
}
