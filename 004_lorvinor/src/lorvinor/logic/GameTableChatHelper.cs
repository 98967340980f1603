/*
 * Indexes chat texts by integer id so they can be looked up per screen or per group. initialize
 * walks each screen DTO, its groups and their texts, and fills three IntMaps: screen id to that
 * screen's list of group ids, group id to that group's texts array, and text id to the text
 * string. The getters read only the screen and group maps, so initialize has to run before they
 * can find anything. The remaining overrides expose the three maps and four methods to the Haxe
 * runtime's dynamic field access, keyed by name hashes.
 */
using System;
using haxe.lang;
namespace lorvinor.logic{
	public class GameTableChatHelper : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves all three maps null, because only the parameterless constructor creates them; an
		/// instance built this way needs its maps assigned before initialize or any getter runs.
		/// </summary>
		public GameTableChatHelper(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GameTableChatHelper()
		{
			lorvinor.logic.GameTableChatHelper.__hx_ctor_pf_logic_GameTableChatHelper(this);
		}
		
		
		/// <summary>
		/// Creates the three empty maps; the public constructor delegates here.
		/// </summary>
		public static   void __hx_ctor_pf_logic_GameTableChatHelper(lorvinor.logic.GameTableChatHelper __hx_this)
		{
			__hx_this._textScreenMap = new haxe.ds.IntMap<object>();
			__hx_this._textGroupMap = new haxe.ds.IntMap<object>();
			__hx_this._textMap = new haxe.ds.IntMap<object>();
		}
		
		
		/// <summary>
		/// Screen id to an Array&lt;int&gt; of that screen's group ids, in the order the groups
		/// appear in the DTO.
		/// </summary>
		public haxe.ds.IntMap<object> _textScreenMap;
		
		/// <summary>
		/// Group id to the texts array taken from the group DTO itself; no new array is built for
		/// it here.
		/// </summary>
		public haxe.ds.IntMap<object> _textGroupMap;
		
		/// <summary>
		/// No map is cleared first, so a repeated call or a repeated id overwrites the earlier
		/// entry for that id. A group id listed under two screens appears in both screens' lists,
		/// but it maps to the texts of whichever group was set last.
		/// </summary>
		public virtual   void initialize(global::Array<object> screenTexts)
		{
			{
				int _g = 0;
				
				while (_g < screenTexts.length)
				{
					lorvinor.data.dto.ChatTextScreenDTO gameScreen = ((lorvinor.data.dto.ChatTextScreenDTO) (screenTexts[_g]) );
					_g++;
					global::Array<int> chatGroups = new global::Array<int>();
					{
						int _g1 = 0;
						global::Array<object> _g2 = gameScreen.groups;
						
						while (_g1 < _g2.length)
						{
							lorvinor.data.dto.ChatTextGroupDTO group = ((lorvinor.data.dto.ChatTextGroupDTO) (_g2[_g1]) );
							_g1++;
							chatGroups.push(group.id);
							this._textGroupMap.set(group.id, group.texts);
							{
								int _g3 = 0;
								global::Array<object> _g4 = group.texts;
								
								while (_g3 < _g4.length)
								{
									lorvinor.data.dto.ChatTextDTO text = ((lorvinor.data.dto.ChatTextDTO) (_g4[_g3]) );
									_g3++;
									this._textMap.set(text.id, text.text);
								}
								
							}
							
						}
						
					}
					
					this._textScreenMap.set(gameScreen.id, chatGroups);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Text id to the text string; initialize fills it, but no getter in this class reads it,
		/// so it is reached only through dynamic field access.
		/// </summary>
		public haxe.ds.IntMap<object> _textMap;
		
		public virtual   global::Array<object> getTextsFromGroup(int groupId)
		{
			return ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (this._textGroupMap.get(groupId).value) ))) );
		}
		
		
		/// <summary>
		/// Joins the groups' texts in the screen's group order. For example, a screen with groups
		/// [10, 20] holding 2 and 3 texts returns 5 entries, with group 10's texts first. If the
		/// screen lookup yields null, the result is the empty array created below.
		/// </summary>
		public virtual   global::Array<object> getTextsFromScreen(int screenId)
		{
			global::Array<object> texts = new global::Array<object>();
			global::Array<int> chatGroups = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._textScreenMap.get(screenId).value) ))) );
			if (chatGroups != default(global::Array))
			{
				{
					int _g = 0;
					
					while (_g < chatGroups.length)
					{
						int groupId = chatGroups[_g];
						_g++;
						// concat returns a new array on each pass, so the arrays held in
						// _textGroupMap are left unchanged.
						texts = texts.concat(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (this._textGroupMap.get(groupId).value) ))) ));
					}
					
				}
				
			}
			
			return texts;
		}
		
		
		public virtual   global::Array<int> getGroupsFromScreen(int screenId)
		{
			return ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (this._textScreenMap.get(screenId).value) ))) );
		}
		
		
		/// <summary>
		/// Dynamic writes: the hash selects one of the three map fields, and any other hash is
		/// passed to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1484437872:
				{
					this._textMap = ((haxe.ds.IntMap<object>) (haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (value) ))) );
					return value;
				}
				
				
				case 679899465:
				{
					this._textGroupMap = ((haxe.ds.IntMap<object>) (haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (value) ))) );
					return value;
				}
				
				
				case 769390692:
				{
					this._textScreenMap = ((haxe.ds.IntMap<object>) (haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic reads: method hashes return a Closure bound to this instance, field hashes
		/// return the map itself, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 699466400:
				{
					return new global::haxe.lang.Closure(this, "getGroupsFromScreen", 699466400);
				}
				
				
				case 1700846406:
				{
					return new global::haxe.lang.Closure(this, "getTextsFromScreen", 1700846406);
				}
				
				
				case 909593765:
				{
					return new global::haxe.lang.Closure(this, "getTextsFromGroup", 909593765);
				}
				
				
				case 1824207184:
				{
					return new global::haxe.lang.Closure(this, "initialize", 1824207184);
				}
				
				
				case 1484437872:
				{
					return this._textMap;
				}
				
				
				case 679899465:
				{
					return this._textGroupMap;
				}
				
				
				case 769390692:
				{
					return this._textScreenMap;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls: the hash picks the method and dynargs[0] is converted to its parameter
		/// type. initialize returns nothing, so that case falls through to the null return at the
		/// end.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 699466400:
				{
					return this.getGroupsFromScreen(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1700846406:
				{
					return this.getTextsFromScreen(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 909593765:
				{
					return this.getTextsFromGroup(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1824207184:
				{
					this.initialize(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the three map field names ahead of the base class's own names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_textMap");
			baseArr.push("_textGroupMap");
			baseArr.push("_textScreenMap");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
