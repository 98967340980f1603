/*
 * Three fixed instances with indexes 0 to 2; getTag turns an index into its name.
 */
namespace lorvinor.videoplayer.loading
{
	/// <summary>
	/// How loading a video ended: loaded into its node, failed, or cancelled.
	/// </summary>
	public class LoadVideoResult : global::haxe.lang.Enum
	{
		public LoadVideoResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.videoplayer.loading.LoadVideoResult.__hx_constructs[this.index];
		}

		/// <summary>
		/// The order must match the indexes given below, so FAILED, at index 1, reads slot 1; a new
		/// name goes at the end so the others keep their place.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"LOADED", "FAILED", "CANCELLED"};

		public static readonly global::lorvinor.videoplayer.loading.LoadVideoResult LOADED = new global::lorvinor.videoplayer.loading.LoadVideoResult(0);

		public static readonly global::lorvinor.videoplayer.loading.LoadVideoResult FAILED = new global::lorvinor.videoplayer.loading.LoadVideoResult(1);

		public static readonly global::lorvinor.videoplayer.loading.LoadVideoResult CANCELLED = new global::lorvinor.videoplayer.loading.LoadVideoResult(2);
	}
}
