/*
 * Keeps running per-identifier statistics in two static maps that the whole process shares, so
 * instances hold no state of their own. The mean duration of an identifier is its total divided by
 * its count.
 */
namespace lorvinor.servercommunication {
	/// <summary>
	/// Collects how long the successful server calls took, per request identifier: the count and
	/// the total duration in milliseconds.
	/// </summary>
	public class PerformanceCollector : haxe.lang.HxObject {
		
		public PerformanceCollector(haxe.lang.EmptyObject empty) {
		}
		
		
		public PerformanceCollector() {
			global::lorvinor.servercommunication.PerformanceCollector.__hx_ctor_lorvinor_servercommunication_PerformanceCollector(this);
		}
		
		
		public static void __hx_ctor_lorvinor_servercommunication_PerformanceCollector(global::lorvinor.servercommunication.PerformanceCollector __hx_this) {
		}
		
		public static haxe.ds.StringMap<object> _counts = new haxe.ds.StringMap<object>();
		
		public static haxe.ds.StringMap<object> _totals = new haxe.ds.StringMap<object>();
		
		/// <summary>
		/// An unseen identifier starts from 0 and 0.0. Example: durations 120 then 80 for one
		/// identifier leave count 2 and total 200.
		/// </summary>
		public static void addDuration(string requestIdentifier, double duration) {
			int count = _counts.exists(requestIdentifier) ? global::haxe.lang.Runtime.toInt(_counts.@get(requestIdentifier).value) : 0;
			double total = _totals.exists(requestIdentifier) ? global::haxe.lang.Runtime.toDouble(_totals.@get(requestIdentifier).value) : 0.0;
			_counts.@set(requestIdentifier, count + 1);
			_totals.@set(requestIdentifier, total + duration);
		}
		

	}
}
