namespace lorvinor.servercommunication
{
	/// <summary>
	/// Collects how long the successful poker server requests took, per request identifier.
	/// </summary>
	public class PerformanceCollector : global::haxe.lang.HxObject
	{
		static PerformanceCollector()
		{
			global::lorvinor.servercommunication.PerformanceCollector.durations = new global::haxe.ds.StringMap<object>();
		}


		public PerformanceCollector(global::haxe.lang.EmptyObject empty)
		{
		}


		public PerformanceCollector()
		{
			global::lorvinor.servercommunication.PerformanceCollector.__hx_ctor_pf_servercommunication_PerformanceCollector(this);
		}


		public static void __hx_ctor_pf_servercommunication_PerformanceCollector(global::lorvinor.servercommunication.PerformanceCollector __hx_this)
		{
		}


		/// <summary>
		/// Durations in milliseconds by request identifier, in the order they came.
		/// </summary>
		public static global::haxe.ds.StringMap<object> durations;

		public static void addDuration(string requestIdentifier, double duration)
		{
			global::Array<double> list = ((global::Array<double>) (global::lorvinor.servercommunication.PerformanceCollector.durations.@get(requestIdentifier).@value) );
			if (( list == null ))
			{
				list = new global::Array<double>();
				global::lorvinor.servercommunication.PerformanceCollector.durations.@set(requestIdentifier, list);
			}

			list.push(duration);
		}

	}
}
