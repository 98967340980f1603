/*
 * Represents a popup message sent by a server, mapped from the keys "Msg", "CreatedTs", "Title",
 * "Oid", "Seq" and "Pub", and implements IServerPopup over that data. After those fields are
 * copied, __mapFrom calls __mapParseType, which reads the raw "Msg" and "Type" again and sets type
 * through extractType. The message text is treated as XML: hasTag, getField and getTagAttributes
 * pass it to XmlUtils, and extractType parses it directly to look for a "t" element. Popups are
 * identified and compared by Seq alone. The __hx_ overrides expose the fields and methods to the
 * runtime by hash.
 */
using System;

namespace lorvinor.data.dto
{
	public class ServerPopupDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject, global::lorvinor.serverpopup.IServerPopup
	{
		/// <summary>
		/// When the message yields no "t" text, a raw "Type" equal to this value makes extractType
		/// return "11Type".
		/// </summary>
		public static int IN_APP_TYPE = 11;
		
		public static int DEFAULT_ORDER = 1000;
		
		public ServerPopupDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ServerPopupDTO()
		{
			global::lorvinor.data.dto.ServerPopupDTO.__hx_ctor_pf_data_dto_ServerPopupDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_ServerPopupDTO(global::lorvinor.data.dto.ServerPopupDTO __hx_this)
		{
		}
		
		
		public string message;
		
		public double timestamp;
		
		public string Title;
		
		public double Oid;
		
		public double Seq;
		
		public double Pub;
		
		public string type;
		
		
		/// <summary>
		/// A popup's identity is its Seq value, so two popups with equal Seq count as the same
		/// popup in equals.
		/// </summary>
		public virtual double get_id()
		{
			return this.Seq;
		}
		
		
		public virtual bool hasTag(string tagName)
		{
			return global::lorvinor.utils.XmlUtils.hasTag(this.message, tagName);
		}
		
		
		/// <summary>
		/// A null default is replaced with the empty string before the lookup, so XmlUtils never
		/// receives a null default.
		/// </summary>
		public virtual string getField(string fieldName, string defaultValue)
		{
			if (( defaultValue == default(string) ))
			{
				defaultValue = "";
			}
			
			return global::lorvinor.utils.XmlUtils.getTagValue(this.message, fieldName, defaultValue);
		}
		
		
		/// <summary>
		/// Compares the two Seq-based ids as doubles with ==, ignoring title and message. Seq 42
		/// equals Seq 42.0. Calling get_id on a null other throws.
		/// </summary>
		public virtual bool equals(global::lorvinor.serverpopup.IServerPopup other)
		{
			return ( this.get_id() == other.get_id() );
		}
		
		
		/// <summary>
		/// Fixed at true for every popup of this class, whatever its data.
		/// </summary>
		public virtual bool get_isConsumptionRequired()
		{
			return true;
		}
		
		
		public virtual global::haxe.ds.StringMap<object> getTagAttributes(string tagName)
		{
			return global::lorvinor.utils.XmlUtils.getTagAttributes(this.message, tagName);
		}
		
		
		/// <summary>
		/// Runs after the mapped fields are set, so Seq is already filled when extractType logs a
		/// failure.
		/// </summary>
		public virtual void __mapParseType(global::coma.mapper.DataMapper __context, object __data)
		{
			this.updateType(__data);
		}
		
		
		/// <summary>
		/// Reads the raw payload directly rather than through the mapper context. "Msg" becomes
		/// null when it is absent, while "Type" is read without a presence check and converted to
		/// int.
		/// </summary>
		public virtual void updateType(object data)
		{
			string message = ( (global::Reflect.hasField(data, "Msg")) ? (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "Msg", 3854881, false))) : ((default(string))) );
			int type = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "Type", 937565914, false));
			this.type = this.extractType(message, type);
		}
		
		
		/// <summary>
		/// The text of the first top-level "t" element in the parsed message wins. If the message
		/// is null, has no such element, or fails to parse, a type equal to IN_APP_TYPE gives
		/// "11Type" and any other type gives "UNKNOWN". For example, "&lt;t&gt;promo&lt;/t&gt;"
		/// gives "promo", and "&lt;a/&gt;" with type 11 gives "11Type".
		/// </summary>
		public virtual string extractType(string message, int type)
		{
			if (( message != default(string) ))
			{
				try 
				{
					global::Xml xmlAction = global::Xml.parse(message);
					if (( ( xmlAction.nodeType != global::Xml.Document ) && ( xmlAction.nodeType != global::Xml.Element ) ))
					{
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element or Document but found ", global::haxe.lang.Runtime.toString(xmlAction.nodeType)));
					}
					
					// Only the direct children of the parsed document are scanned, so a "t" nested
					// inside another element is not found.
					object iterator = new global::_Array.ArrayIterator<object>(xmlAction.children);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, default(global::Array))))
					{
						global::Xml xmlArg = ((global::Xml) (global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, default(global::Array))) );
						// A non-element child, such as text between tags, is skipped so a later
						// "t" tag is still reached.
						if (( xmlArg.nodeType != global::Xml.Element ))
						{
							continue;
						}
						
						if (string.Equals(xmlArg.nodeName, "t"))
						{
							if (( ( xmlArg.nodeType != global::Xml.Document ) && ( xmlArg.nodeType != global::Xml.Element ) ))
							{
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element or Document but found ", global::haxe.lang.Runtime.toString(xmlArg.nodeType)));
							}
							
							// The first child of the "t" element must not be an element. A nested
							// element here throws, and the catch below turns that into a log entry
							// followed by the type-based fallback.
							global::Xml xmlElementContent = ((global::Xml) (xmlArg.children[0]) );
							if (( ( xmlElementContent.nodeType == global::Xml.Document ) || ( xmlElementContent.nodeType == global::Xml.Element ) ))
							{
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, unexpected ", global::haxe.lang.Runtime.toString(xmlElementContent.nodeType)));
							}
							
							// Returns at the first matching "t", so any later ones are ignored.
							return xmlElementContent.nodeValue;
						}
					}
				}
				catch (global::System.Exception __temp_catchallException4048)
				{
					// Stores the caught exception in the runtime's exception slot and unwraps a
					// HaxeException to the value it carries. The debug line then names only the
					// popup's Seq.
					global::haxe.lang.Exceptions.exception = __temp_catchallException4048;
					object __temp_catchall3824 = __temp_catchallException4048;
					if (( __temp_catchall3824 is global::haxe.lang.HaxeException ))
					{
						__temp_catchall3824 = ( ( (global::haxe.lang.HaxeException) (__temp_catchallException4048) ).obj );
					}
					
					object e = __temp_catchall3824;
					global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Error on extract type for popup seq =  ", global::haxe.lang.Runtime.toString(this.Seq)), default(global::Array), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"extractType", "pf.data.dto.ServerPopupDTO", "ServerPopupDTO.hx"}, new int[]{1981972957}, new double[]{83d}));
				}
				
				
			}
			
			// Reached when the message is null, contains no top-level "t" element, or failed to
			// parse.
			if ((type == lorvinor.data.dto.ServerPopupDTO.IN_APP_TYPE))
			{
				return "11Type";
			}
			
			return "UNKNOWN";
		}
		
		
		/// <summary>
		/// Each mapped key is copied only when present, but __mapParseType at the end always runs
		/// and always overwrites type.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "Msg"))
			{
				this.message = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Msg"));
			}
			
			if (global::Reflect.hasField(__data, "CreatedTs"))
			{
				this.timestamp = ( (double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "CreatedTs"))) );
			}
			
			if (global::Reflect.hasField(__data, "Title"))
			{
				this.Title = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Title"));
			}
			
			if (global::Reflect.hasField(__data, "Oid"))
			{
				this.Oid = ( (double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Oid"))) );
			}
			
			if (global::Reflect.hasField(__data, "Seq"))
			{
				this.Seq = ( (double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Seq"))) );
			}
			
			if (global::Reflect.hasField(__data, "Pub"))
			{
				this.Pub = ( (double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Pub"))) );
			}
			
			this.__mapParseType(__context, __data);
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Numeric fast path for the four double fields; values are stored unchanged.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 4004509:
				{
					this.Pub = ( (double) (value) );
					return value;
				}
				
				
				case 4150143:
				{
					this.Seq = ( (double) (value) );
					return value;
				}
				
				
				case 3952106:
				{
					this.Oid = ( (double) (value) );
					return value;
				}
				
				
				case 634311894:
				{
					this.timestamp = ( (double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// type can be set here, but the next __mapFrom call recomputes it from the payload.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1292432058:
				{
					this.type = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 4004509:
				{
					this.Pub = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 4150143:
				{
					this.Seq = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 3952106:
				{
					this.Oid = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 594052472:
				{
					this.Title = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 634311894:
				{
					this.timestamp = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1617601604:
				{
					return new global::haxe.lang.Closure(this, "getField", 1617601604);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 1072885311:
				{
					return new global::haxe.lang.Closure(this, "equals", 1072885311);
				}
				
				
				case 96329059:
				{
					return new global::haxe.lang.Closure(this, "updateType", 96329059);
				}
				
				
				case 994010912:
				{
					return new global::haxe.lang.Closure(this, "hasTag", 994010912);
				}
				
				
				case 1641482395:
				{
					return new global::haxe.lang.Closure(this, "extractType", 1641482395);
				}
				
				
				case 178219377:
				{
					return new global::haxe.lang.Closure(this, "__mapParseType", 178219377);
				}
				
				
				case 1451353435:
				{
					return new global::haxe.lang.Closure(this, "getTagAttributes", 1451353435);
				}
				
				
				case 616351783:
				{
					return new global::haxe.lang.Closure(this, "get_isConsumptionRequired", 616351783);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 590344996:
				{
					return new global::haxe.lang.Closure(this, "get_id", 590344996);
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 4004509:
				{
					return this.Pub;
				}
				
				
				case 4150143:
				{
					return this.Seq;
				}
				
				
				case 3952106:
				{
					return this.Oid;
				}
				
				
				case 594052472:
				{
					return this.Title;
				}
				
				
				// Unlike the closure case for the getter method above, this case calls
				// get_isConsumptionRequired and returns its value, true.
				case 515837392:
				{
					return this.get_isConsumptionRequired();
				}
				
				
				case 437335495:
				{
					return this.message;
				}
				
				
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 4004509:
				{
					return this.Pub;
				}
				
				
				case 4150143:
				{
					return this.Seq;
				}
				
				
				case 3952106:
				{
					return this.Oid;
				}
				
				
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods that have results return them directly, while updateType, __mapParseType and the
		/// two mapping methods break out of the switch and yield null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1617601604:
				{
					return this.getField(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 1072885311:
				{
					return this.equals(((global::lorvinor.serverpopup.IServerPopup) (dynargs[0]) ));
				}
				
				
				case 96329059:
				{
					this.updateType(dynargs[0]);
					break;
				}
				
				
				case 994010912:
				{
					return this.hasTag(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1641482395:
				{
					return this.extractType(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 178219377:
				{
					this.__mapParseType(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 1451353435:
				{
					return this.getTagAttributes(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 590344996:
				{
					return this.get_id();
				}
				
				
				case 616351783:
				{
					return this.get_isConsumptionRequired();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// isConsumptionRequired is listed alongside the stored fields even though its value comes
		/// from a getter.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("type");
			baseArr.push("isConsumptionRequired");
			baseArr.push("Pub");
			baseArr.push("Seq");
			baseArr.push("Oid");
			baseArr.push("Title");
			baseArr.push("timestamp");
			baseArr.push("message");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
