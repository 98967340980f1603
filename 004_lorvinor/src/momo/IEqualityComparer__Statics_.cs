/*
 * Null-aware cast helper: returns null for a null comparer, otherwise the comparer's own generic
 * cast.
 */
namespace momo
{
	public class IEqualityComparer__Statics_
	{
		public static object __hx_cast<T_c_c>(global::momo.IEqualityComparer me)
		{
			if (( me == default(global::momo.IEqualityComparer) ))
			{
				return default(object);
			}

			return me.momo_IEqualityComparer_cast<T_c_c>();
		}

	}
}
