/*
 * Request DTO that adds assetPackId to the session request fields of its base. The field is
 * exposed through the runtime's reflection hooks. __hx_getField answers for it, and __hx_getFields
 * adds its name ahead of the base's names, so code that walks the fields sees it. Every other
 * lookup goes to the base.
 */
namespace lorvinor.assets.communicators.data
{
	/// <summary>
	/// The asset pack asked for, with the player's session.
	/// </summary>
	public class AssetPackRequestDTO : global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO
	{
		public AssetPackRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		public AssetPackRequestDTO() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.assets.communicators.data.AssetPackRequestDTO.__hx_ctor_pf_assets_communicators_data_AssetPackRequestDTO(this);
		}


		public static void __hx_ctor_pf_assets_communicators_data_AssetPackRequestDTO(global::lorvinor.assets.communicators.data.AssetPackRequestDTO __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaSessionRequestDTO(__hx_this);
		}


		public int assetPackId;

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			// The hash given here selects assetPackId; any other hash falls through to the base
			// lookup.
			if (( hash == 2029662500 ))
			{
				return this.assetPackId;
			}

			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}


		public override void __hx_getFields(global::Array<object> baseArr)
		{
			// The pushed name must match the field's name for reflection-driven code to find it.
			baseArr.push("assetPackId");
			base.__hx_getFields(baseArr);
		}

	}
}
