/*
 * Turns a dynamic text XML fragment into display text. The text tag supplies the message, and each
 * param tag becomes an XmlDynamicTextParam whose formatted value replaces its [name] token.
 */
using System;
namespace lorvinor.xml
{
	public class XmlDynamicTextParser : global::haxe.lang.HxObject
	{
		public XmlDynamicTextParser( global::haxe.lang.EmptyObject empty )
		{
		}
		
		
		public XmlDynamicTextParser( )
		{
			global::lorvinor.xml.XmlDynamicTextParser.__hx_ctor_pf_xml_XmlDynamicTextParser(this);
		}
		
		
		public static   void __hx_ctor_pf_xml_XmlDynamicTextParser( global::lorvinor.xml.XmlDynamicTextParser __hx_this )
		{
		}
		
		
		/// <summary>
		/// A null paymentData is replaced with an empty map before any parameter is built. Null or
		/// empty text is returned unchanged.
		/// </summary>
		public static   string parseDynamicText( string text, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter, global::haxe.ds.StringMap<object> paymentData )
		{
			if (paymentData == null)
			{
				paymentData = new global::haxe.ds.StringMap<object>();
			}
			
			if ( ! ( ! ( string.Equals(text, null) ) && text != ""))
			{
				return text;
			}
			
			string originalMessage = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(text, ((string) (((string) (@"text") )) ), @"")) );
			global::Array<object> paramsXml = ((global::Array<object>) (global::lorvinor.utils.XmlUtils.getAllTagValues(text, ((string) (((string) (@"param") )) ))) );
			global::Array<object> @params = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				while (( _g < paramsXml.length ))
				{
					string paramXml = global::haxe.lang.Runtime.toString(paramsXml[_g]);
					 ++ _g;
					((global::Array<object>) (@params) ).push(((object) (new global::lorvinor.xml.XmlDynamicTextParam(((string) (paramXml) ), ((global::lorvinor.xml.IXmlDynamicTextAmountFormatter) (formatter) ), ((global::haxe.ds.StringMap<object>) (paymentData) ))) ));
				}
				
			}
			
			return ((string) (global::lorvinor.xml.XmlDynamicTextParser.replaceParamTokens(((string) (originalMessage) ), ((global::Array<object>) (@params) ))) );
		}
		
		
		/// <summary>
		/// Replaces every occurrence of each param's [name] token with its formatted value, one
		/// param at a time in list order. A later param therefore also sees text inserted by
		/// earlier ones. For example, "Reach level [level]" with a Text param named level whose
		/// value is 5 gives "Reach level 5".
		/// </summary>
		public static   string replaceParamTokens( string originalMessage, global::Array<object> @params )
		{
			string message = ((string) (originalMessage) );
			{
				int _g = 0;
				while (( _g < @params.length ))
				{
					global::lorvinor.xml.XmlDynamicTextParam param = ((global::lorvinor.xml.XmlDynamicTextParam) (@params[_g]) );
					 ++ _g;
					string variableKey = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"[", ((string) (param.name) )), @"]");
					message = ((string) (global::StringTools.replace(((string) (message) ), ((string) (variableKey) ), ((string) (param.get_formatedValue()) ))) );
				}
				
			}
			
			return ((string) (message) );
		}
	}
}
