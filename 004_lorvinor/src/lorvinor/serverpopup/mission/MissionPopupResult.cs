namespace lorvinor.serverpopup.mission
{
	/// <summary>
	/// How a mission popup was closed: by its button, or when its time was up.
	/// </summary>
	public class MissionPopupResult : global::haxe.lang.Enum
	{
		public MissionPopupResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.serverpopup.mission.MissionPopupResult.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"CLICKED", "TIME_UP"};

		public static readonly global::lorvinor.serverpopup.mission.MissionPopupResult CLICKED = new global::lorvinor.serverpopup.mission.MissionPopupResult(0);

		public static readonly global::lorvinor.serverpopup.mission.MissionPopupResult TIME_UP = new global::lorvinor.serverpopup.mission.MissionPopupResult(1);
	}
}
