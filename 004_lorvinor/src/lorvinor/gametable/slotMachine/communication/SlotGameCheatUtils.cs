/*
 * Turns a SlotGameCheat into a pair of strings. getName gives the key, which is "CHEAT_CONFIG" for
 * CheatConfig and null for anything else. getValue writes the CheatConfig reels out as text. Both
 * methods handle a null argument as NoCheat, and both return null for NoCheat.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;
namespace lorvinor.gametable.slotMachine.communication{
	public class SlotGameCheatUtils : global::haxe.lang.HxObject
	{
		
		public    SlotGameCheatUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    SlotGameCheatUtils()
		{
			global::lorvinor.gametable.slotMachine.communication.SlotGameCheatUtils.__hx_ctor_pf_gametable_slotMachine_communication_SlotGameCheatUtils(this);
		}
		
		
		public static   void __hx_ctor_pf_gametable_slotMachine_communication_SlotGameCheatUtils(global::lorvinor.gametable.slotMachine.communication.SlotGameCheatUtils __hx_this)
		{
		}
		
		
		public static   string getName(global::lorvinor.gametable.slotMachine.communication.SlotGameCheat value)
		{
			// A null value is handled as NoCheat, so the result is null.
			if (( value == default(global::lorvinor.gametable.slotMachine.communication.SlotGameCheat) )) 
			{
				return global::lorvinor.gametable.slotMachine.communication.SlotGameCheatUtils.getName(global::lorvinor.gametable.slotMachine.communication.SlotGameCheat.NoCheat);
			}
			
			int _g = value.index;
			switch (_g)
			{
				case 0:
				{
					// NoCheat has no key. Any unknown index also falls to null in the default
					// case.
					return default(string);
				}
				
				
				case 1:
				{
					return "CHEAT_CONFIG";
				}
				
				
				default:
				{
					return default(string);
				}
				
			}
			
		}
		
		
		public static   string getValue(global::lorvinor.gametable.slotMachine.communication.SlotGameCheat value)
		{
			// A null argument gets the same fallback as in getName, and that yields null because
			// getName(NoCheat) returns null.
			if (( value == default(global::lorvinor.gametable.slotMachine.communication.SlotGameCheat) )) 
			{
				return global::lorvinor.gametable.slotMachine.communication.SlotGameCheatUtils.getName(global::lorvinor.gametable.slotMachine.communication.SlotGameCheat.NoCheat);
			}
			
			int _g = value.index;
			switch (_g)
			{
				case 0:
				{
					return default(string);
				}
				
				
				case 1:
				{
					// Each reel is written as its symbols, each followed by a comma, inside
					// braces, and every reel is closed with "};". For example, reels [[1,2],[3]]
					// become "{1,2,};{3,};". An empty reels list gives an empty string, not null.
					global::Array<object> reels = global::Array<object>.__hx_cast<object>(((global::Array) (value.@params[0]) ));
					global::System.Text.StringBuilder buffer = new global::System.Text.StringBuilder();
					
					int _g1 = 0;
					while (( _g1 < reels.length ))
					{
						// Each reel element is cast to an int array before its symbols are read.
						global::Array<int> reel = global::Array<object>.__hx_cast<int>(((global::Array) (reels[_g1]) ));
						
						_g1++;
						buffer.Append("{");
						
						int _g2 = 0;
						while (( _g2 < reel.length ))
						{
							int symbol = reel[_g2];
							
							_g2++;
							buffer.Append(global::Std.@string(global::Std.@string(symbol)));
							buffer.Append(",");
						}
						
						buffer.Append("};");
					}
					
					return buffer.ToString();
				}
				
				
				default:
				{
					return default(string);
				}
				
			}
			
		}
	}
}
