/*
 * Adds a list of external user ids to the session fields of the base request; the static helper
 * runs the base initializer first and only then stores the ids.
 */
namespace heat.rings.communicator
{
	/// <summary>
	/// Body of the top users rings request: the session fields and the external ids of the users.
	/// </summary>
	public class TopUsersRingsRequestDto : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		/// <summary>
		/// Runs no initializer, so externalUsersIds stays null until it is set.
		/// </summary>
		public TopUsersRingsRequestDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public TopUsersRingsRequestDto(global::Array<object> externalUsersIds) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.rings.communicator.TopUsersRingsRequestDto.__hx_ctor_heat_rings_communicator_TopUsersRingsRequestDto(this, externalUsersIds);
		}
		
		
		public static void __hx_ctor_heat_rings_communicator_TopUsersRingsRequestDto(global::heat.rings.communicator.TopUsersRingsRequestDto __hx_this, global::Array<object> externalUsersIds)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
			__hx_this.externalUsersIds = externalUsersIds;
		}
		
		
		public global::Array<object> externalUsersIds;
		
		/// <summary>
		/// Lists this class's field name first, then lets the base class append its own fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("externalUsersIds");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
