/*
 * Represents one named parameter of a dynamic text, parsed from a param XML fragment, and renders
 * its value as display text. The constructor reads the name, the raw value and a short type code.
 * It also tries to resolve a chips value from the payment option selected by the npo code inside
 * clientValue. get_value prefers that resolved value over the raw one, and get_formatedValue
 * passes the result through the amount formatter chosen by the type. XmlDynamicTextParser builds
 * one instance per param tag and substitutes the formatted value for the [name] token.
 */
using System;
namespace lorvinor.xml
{
	public class XmlDynamicTextParam : global::haxe.lang.HxObject
	{
		public XmlDynamicTextParam( global::haxe.lang.EmptyObject empty )
		{
		}
		
		
		public XmlDynamicTextParam( string paramXml, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter, global::haxe.ds.StringMap<object> paymentData )
		{
			global::lorvinor.xml.XmlDynamicTextParam.__hx_ctor_pf_xml_XmlDynamicTextParam(this, paramXml, formatter, paymentData);
		}
		
		
		/// <summary>
		/// parseChipsValue runs first and calls paymentData.get, so the map must not be null; the
		/// parser replaces a null map with an empty one. _formatter is used later, when
		/// get_formatedValue runs.
		/// </summary>
		public static   void __hx_ctor_pf_xml_XmlDynamicTextParam( global::lorvinor.xml.XmlDynamicTextParam __hx_this, string paramXml, global::lorvinor.xml.IXmlDynamicTextAmountFormatter formatter, global::haxe.ds.StringMap<object> paymentData )
		{
			__hx_this._formatter = formatter;
			__hx_this._chipsValue = ((string) (__hx_this.parseChipsValue(paramXml, paymentData)) );
			__hx_this.name = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(paramXml, ((string) (((string) (@"name") )) ), @"name")) );
			__hx_this.value = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(paramXml, ((string) (((string) (@"value") )) ), @"name")) );
			string typeValue = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(paramXml, ((string) (((string) (@"valueType") )) ), @"str")) );
			global::lorvinor.xml.XmlDynamicTextParamType type = default(global::lorvinor.xml.XmlDynamicTextParamType);
			// Maps the short type codes amt, camt, ckmb, ckmb2, kmb, kmb2, num and str to their
			// types. Any unrecognized code maps to Text, the same as str.
			switch (typeValue)
			{
				case @"amt":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Amount;
					break;
				}
				
				
				case @"camt":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Chips;
					break;
				}
				
				
				case @"ckmb":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.ChipsKmb;
					break;
				}
				
				
				case @"ckmb2":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.ChipsKmb2d;
					break;
				}
				
				
				case @"kmb":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Kmb;
					break;
				}
				
				
				case @"kmb2":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Kmb2d;
					break;
				}
				
				
				case @"num":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Number;
					break;
				}
				
				
				case @"str":
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Text;
					break;
				}
				
				
				default:
				{
					type = global::lorvinor.xml.XmlDynamicTextParamType.Text;
					break;
				}
				
			}
			
			__hx_this.type = type;
		}
		
		
		/// <summary>
		/// Returns the chips value resolved from payment data when it is non-empty, and otherwise
		/// the raw value tag.
		/// </summary>
		public virtual   string get_value( )
		{
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(((string) (this._chipsValue) )))
			{
				return ((string) (this.value) );
			}
			
			return ((string) (this._chipsValue) );
		}
		
		
		/// <summary>
		/// Picks the formatter call by type index. Amount, Kmb and Kmb2d call fullAmountString,
		/// kmbAmountString and longKmbAmountString with false. Chips, ChipsKmb and ChipsKmb2d call
		/// the same three with true. Text and Number return the value unformatted.
		/// </summary>
		public virtual   string get_formatedValue( )
		{
			string formatedValue = default(string);
			global::lorvinor.xml.XmlDynamicTextParamType tmp = this.type;
			switch (tmp.index)
			{
				case 2:
				{
					formatedValue = ((string) (this._formatter.fullAmountString(((string) (this.get_value()) ), false)) );
					break;
				}
				
				
				case 3:
				{
					formatedValue = ((string) (this._formatter.kmbAmountString(((string) (this.get_value()) ), false)) );
					break;
				}
				
				
				case 4:
				{
					formatedValue = ((string) (this._formatter.longKmbAmountString(((string) (this.get_value()) ), false)) );
					break;
				}
				
				
				case 5:
				{
					formatedValue = ((string) (this._formatter.fullAmountString(((string) (this.get_value()) ), true)) );
					break;
				}
				
				
				case 6:
				{
					formatedValue = ((string) (this._formatter.kmbAmountString(((string) (this.get_value()) ), true)) );
					break;
				}
				
				
				case 7:
				{
					formatedValue = ((string) (this._formatter.longKmbAmountString(((string) (this.get_value()) ), true)) );
					break;
				}
				
				
				default:
				{
					formatedValue = ((string) (this.get_value()) );
					break;
				}
				
			}
			
			return ((string) (formatedValue) );
		}
		
		
		/// <summary>
		/// Looks up the PaymentOption keyed by the npo code found inside the clientValue tag. When
		/// no option is found, it returns null, so get_value falls back to the raw value.
		/// </summary>
		public virtual   string parseChipsValue( string paramXml, global::haxe.ds.StringMap<object> paymentData )
		{
			string clientValue = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(paramXml, ((string) (((string) (@"clientValue") )) ), @"")) );
			string npo = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(clientValue, ((string) (((string) (@"npo") )) ), @"")) );
			global::lorvinor.purchase.framework.common.services.data.PaymentOption paymentOption = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (paymentData.get(((string) (npo) )).value) );
			if (paymentOption == null)
			{
				return default(string);
			}
			
			// optionValue selects the amount to use. chips gives chipsAmout, chips_no_discount
			// gives chipsAmountWithoutDiscount and discount gives discount, each converted with
			// Std.string. Any other choice returns null.
			string optionValue = ((string) (global::lorvinor.utils.XmlUtils.getTagValue(clientValue, ((string) (((string) (@"optionValue") )) ), @"chips")) );
			switch (optionValue)
			{
				case @"chips":
				{
					return ((string) (global::Std.@string(((object) (paymentOption.chipsAmout) ))) );
				}
				
				
				case @"chips_no_discount":
				{
					return ((string) (global::Std.@string(((object) (paymentOption.chipsAmountWithoutDiscount) ))) );
				}
				
				
				case @"discount":
				{
					return ((string) (global::Std.@string(((object) (paymentOption.discount) ))) );
				}
				
				
				default:
				{
					return default(string);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Raw text of the value tag, used when no chips value was resolved.
		/// </summary>
		public  string value;
		
		public  global::lorvinor.xml.XmlDynamicTextParamType type;
		
		/// <summary>
		/// Token name; the parser replaces "[name]" in the message with this parameter's formatted
		/// value.
		/// </summary>
		public  string name;
		
		/// <summary>
		/// Amount text taken from the payment option, or null when no option or option value
		/// applies.
		/// </summary>
		public  string _chipsValue;
		
		public  global::lorvinor.xml.IXmlDynamicTextAmountFormatter _formatter;
		
		/// <summary>
		/// Dynamic writes cover all five fields, and value, name and _chipsValue are converted with
		/// Runtime.toString.
		/// </summary>
		public override   object __hx_setField( string field, int hash, object @value, bool handleProperties )
		{
			switch (hash)
			{
				case 834174833:
				{
					this.value = global::haxe.lang.Runtime.toString(@value);
					return ((object) (@value) );
				}
				
				
				case 1292432058:
				{
					this.type = ((global::lorvinor.xml.XmlDynamicTextParamType) (@value) );
					return ((object) (@value) );
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(@value);
					return ((object) (@value) );
				}
				
				
				case 1215169001:
				{
					this._chipsValue = global::haxe.lang.Runtime.toString(@value);
					return ((object) (@value) );
				}
				
				
				case 1963615947:
				{
					this._formatter = ((global::lorvinor.xml.IXmlDynamicTextAmountFormatter) (@value) );
					return ((object) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The value hash returns get_value() when handleProperties is true and the raw field
		/// otherwise. The formatedValue hash returns the formatted string.
		/// </summary>
		public override   object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties )
		{
			switch (hash)
			{
				case 1322133213:
				{
					return new global::haxe.lang.Closure(this, "parseChipsValue", 1322133213);
				}
				
				
				case 382058386:
				{
					return new global::haxe.lang.Closure(this, "get_formatedValue", 382058386);
				}
				
				
				case 274052155:
				{
					return this.get_formatedValue();
				}
				
				
				case 1969347528:
				{
					return new global::haxe.lang.Closure(this, "get_value", 1969347528);
				}
				
				
				case 834174833:
				{
					if (handleProperties)
					{
						return this.get_value();
					}
					 else 
					{
						return ((object) (this.value) );
					}
					
				}
				
				
				case 1292432058:
				{
					return ((object) (this.type) );
				}
				
				
				case 1224700491:
				{
					return ((object) (this.name) );
				}
				
				
				case 1215169001:
				{
					return ((object) (this._chipsValue) );
				}
				
				
				case 1963615947:
				{
					return ((object) (this._formatter) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField( string field, int hash, global::Array dynargs )
		{
			switch (hash)
			{
				case 1322133213:
				{
					return this.parseChipsValue(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
				}
				
				
				case 382058386:
				{
					return this.get_formatedValue();
				}
				
				
				case 1969347528:
				{
					return this.get_value();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields( global::Array<object> baseArr )
		{
			baseArr.push(@"formatedValue");
			baseArr.push(@"value");
			baseArr.push(@"type");
			baseArr.push(@"name");
			baseArr.push(@"_chipsValue");
			baseArr.push(@"_formatter");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
