/*
 * Defines a three-valued result for advertisement initialization as shared singleton values, each
 * carrying its position index; `getTag` turns that index back into its name.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.advertisement.logic.data {
	public class AdvertisementInitializationResult : haxe.lang.Enum {
		
		public AdvertisementInitializationResult(int index) : base(index) {
		}
		
		
		public static readonly AdvertisementInitializationResult SUCCESS = new lorvinor.advertisement.logic.data.AdvertisementInitializationResult(0);
		
		
		public static readonly AdvertisementInitializationResult FAILED = new lorvinor.advertisement.logic.data.AdvertisementInitializationResult(1);
		
		
		public static readonly AdvertisementInitializationResult IN_PROGRESS = new lorvinor.advertisement.logic.data.AdvertisementInitializationResult(2);
		
		/// <summary>
		/// Names are looked up by index, so their order must match the indexes passed above: 0 is
		/// SUCCESS, 1 FAILED, 2 IN_PROGRESS.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"SUCCESS", "FAILED", "IN_PROGRESS"};
		
		
		public override string getTag() {
			return __hx_constructs[index];
		}
		
	}
}



#pragma warning restore 109
