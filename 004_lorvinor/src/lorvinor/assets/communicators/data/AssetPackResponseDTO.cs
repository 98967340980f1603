/*
 * Mapped response. __mapFrom copies resultCode when the source has it. When the source has result,
 * it builds a fresh array of AssetDTO by mapping each source element in order. __resolveFrom does
 * nothing.
 */
namespace lorvinor.assets.communicators.data
{
	/// <summary>
	/// The answer for an asset pack: its result code (0 when it was found) and its assets.
	/// </summary>
	public class AssetPackResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public AssetPackResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}


		public AssetPackResponseDTO()
		{
			global::lorvinor.assets.communicators.data.AssetPackResponseDTO.__hx_ctor_pf_assets_communicators_data_AssetPackResponseDTO(this);
		}


		public static void __hx_ctor_pf_assets_communicators_data_AssetPackResponseDTO(global::lorvinor.assets.communicators.data.AssetPackResponseDTO __hx_this)
		{
		}


		public int resultCode;

		public global::Array<object> result;

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "resultCode"))
			{
				this.resultCode = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "resultCode"));
			}

			if (global::Reflect.hasField(__data, "result"))
			{
				global::Array assetsData = ((global::Array) (__context.__getField(__data, "result")) );
				// result becomes a new empty array whenever the key is present, even if its value
				// is null. A missing key leaves result null.
				this.result = new global::Array<object>();
				int i = 0;
				// The null check stops a null source array before its length is read. length is
				// read dynamically on each pass.
				while (( ( assetsData != null ) && ( i < ((int) (global::haxe.lang.Runtime.getField_f(assetsData, "length", 520590566, true)) ) ) ))
				{
					global::lorvinor.assets.communicators.data.AssetDTO asset = new global::lorvinor.assets.communicators.data.AssetDTO();
					// Each element is mapped with the same context, and each AssetDTO skips fields
					// the element lacks.
					asset.__mapFrom(__context, assetsData[i]);
					this.result.push(asset);
					++ i;
				}

			}

		}


		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}

	}
}
