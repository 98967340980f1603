/*
 * Builds a session request that adds one string, mobileClientVersion, on top of
 * TelraniaSessionRequestDTO, and exposes it to dynamic field access by name hash. The public
 * constructor runs the base initialiser through the static __hx_ctor helper before it stores the
 * version. The EmptyObject constructor skips all of that, so an instance can exist without
 * initialisation.
 */
using haxe.lang;
using lorvinor;
using lorvinor.gametable.slotMachine.communication;
using lorvinor.servercommunication.@base;
using lorvinor.servercommunication.@base.data;
namespace lorvinor.gametable.slotMachine.communication
{
	public class SlotGameTypesRequest : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public SlotGameTypesRequest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SlotGameTypesRequest(string mobileClientVersion) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.gametable.slotMachine.communication.SlotGameTypesRequest.__hx_ctor_pf_gametable_slotMachine_communication_SlotGameTypesRequest(this, mobileClientVersion);
		}
		
		
		/// <summary>
		/// Base initialisation runs first so inherited fields are set up before mobileClientVersion
		/// is assigned. The string is stored as given, including null.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotGameTypesRequest(global::lorvinor.gametable.slotMachine.communication.SlotGameTypesRequest __hx_this, string mobileClientVersion)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			__hx_this.mobileClientVersion = mobileClientVersion;
		}
		
		
		public string mobileClientVersion;
		
		/// <summary>
		/// The one matched hash writes mobileClientVersion after converting the value to a string.
		/// Every other hash goes to the base class so inherited fields stay reachable.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 740229707:
				{
					this.mobileClientVersion = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 740229707:
				{
					return this.mobileClientVersion;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// This class's field is pushed before the base call, so the list runs from this class up
		/// to its ancestors.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push(@"mobileClientVersion");
			base.__hx_getFields(baseArr);
		}
		
	}

}
