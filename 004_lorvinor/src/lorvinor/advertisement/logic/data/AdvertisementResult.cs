/*
 * Models the outcome of showing an advertisement as a tagged value. Two outcomes carry data in a
 * parameter array, and two are shared instances with no parameters.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

namespace lorvinor.advertisement.logic.data {
	public class AdvertisementResult : ParamEnum {
		
		public AdvertisementResult(int index, object[] @params) : base(index, @params) {
		}
		
		/// <summary>
		/// Parameters are stored in order, reward first and signature second, so readers must index
		/// them as 0 and 1.
		/// </summary>
		public static AdvertisementResult EligibleForReward(int reward, String signature) {
			return new lorvinor.advertisement.logic.data.AdvertisementResult(0, new object[]{reward, signature});
		}
		
		
		public static readonly AdvertisementResult AnotherVideoInProgress = new lorvinor.advertisement.logic.data.AdvertisementResult(1, null);
		
		public static readonly AdvertisementResult Closed = new lorvinor.advertisement.logic.data.AdvertisementResult(2, null);
		
		/// <summary>
		/// The message is the single parameter at position 0, and index 3 maps to the Error tag.
		/// </summary>
		public static AdvertisementResult Error(String message) {
			return new lorvinor.advertisement.logic.data.AdvertisementResult(3, new object[]{message});
		}
		
		
		/// <summary>
		/// Tag names are read by index, so this order must stay aligned with the indexes 0 to 3
		/// used above.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"EligibleForReward", "AnotherVideoInProgress", "Closed", "Error"};
		
		
		public override string getTag() {
			return __hx_constructs[index];
		}
		
	}
}



#pragma warning restore 109
