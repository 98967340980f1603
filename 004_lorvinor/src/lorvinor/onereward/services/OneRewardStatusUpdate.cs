/*
 * Update value with two cases. Status carries a OneRewardStatus as its only parameter at index 0,
 * and NoStatus is a single shared parameterless instance at index 1.
 */
using haxe.lang;

namespace lorvinor.onereward.services
{
	public class OneRewardStatusUpdate : ParamEnum
	{
		public OneRewardStatusUpdate(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Status", "NoStatus"};
		
		public static readonly global::lorvinor.onereward.services.OneRewardStatusUpdate NoStatus = new global::lorvinor.onereward.services.OneRewardStatusUpdate(1, null);
		
		
		public static global::lorvinor.onereward.services.OneRewardStatusUpdate Status(global::lorvinor.onereward.services.OneRewardStatus status)
		{
			return new global::lorvinor.onereward.services.OneRewardStatusUpdate(0, new object[]{status});
		}
		
		
		/// <summary>
		/// Looks the tag up by index, so __hx_constructs must list the case names in index order.
		/// </summary>
		public override string getTag()
		{
			return global::lorvinor.onereward.services.OneRewardStatusUpdate.__hx_constructs[this.index];
		}
	}
}
