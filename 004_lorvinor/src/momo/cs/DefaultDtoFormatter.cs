/*
 * Turns a JSON string into a value of the requested type through JsonConvert, and gives the type's
 * default for an empty string.
 */
namespace momo.cs
{
	public class DefaultDtoFormatter : global::haxe.lang.HxObject, IDtoFormatter
	{
		public DefaultDtoFormatter()
		{
		}

		public virtual T deserialize<T>(System.Type type, string strData)
		{
			if (strData.Length == 0)
			{
				return default(T);
			}
			return JsonConvert.deserializeObject<T>(strData, type, null, null);
		}
	}
}
