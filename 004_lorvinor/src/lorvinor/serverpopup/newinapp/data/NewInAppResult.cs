namespace lorvinor.serverpopup.newinapp.data
{
	/// <summary>
	/// How a new in-app offer was left: the index of the action button taken, or -1 when it was
	/// closed.
	/// </summary>
	public class NewInAppResult : global::haxe.lang.HxObject
	{
		public NewInAppResult(global::haxe.lang.EmptyObject empty)
		{
		}

		public NewInAppResult(int actionIndex)
		{
			this.actionIndex = actionIndex;
		}

		public int actionIndex;

		public virtual bool get_isClosed()
		{
			return this.actionIndex < 0;
		}
	}
}
