namespace lorvinor.utils
{
	/// <summary>
	/// Mapping helpers shared by the DTOs' own __mapFrom code.
	/// </summary>
	public class DataMapperUtils : global::haxe.lang.HxObject
	{
		public DataMapperUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public DataMapperUtils()
		{
			global::lorvinor.utils.DataMapperUtils.__hx_ctor_pf_utils_DataMapperUtils(this);
		}


		public static void __hx_ctor_pf_utils_DataMapperUtils(global::lorvinor.utils.DataMapperUtils __hx_this)
		{
		}


		/// <summary>
		/// The server popups that a reply carries under the given key, each mapped to a
		/// ServerPopupDTO; a reply without the key gives an empty list.
		/// </summary>
		public static global::Array<object> getServerPopups(global::coma.mapper.DataMapper context, object data, string key)
		{
			return context.createArray<object>(context.__getField(data, key), typeof(global::lorvinor.data.dto.ServerPopupDTO));
		}

	}
}
