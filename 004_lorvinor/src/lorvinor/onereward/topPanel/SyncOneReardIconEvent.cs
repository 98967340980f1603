namespace lorvinor.onereward.topPanel
{
	/// <summary>
	/// The top panel's OneReward icon that points flying out of a popup land on: the icon node, and
	/// the animation it plays when they arrive; usable once its setup completed.
	/// </summary>
	public class SyncOneReardIconEvent : global::haxe.lang.HxObject
	{
		public SyncOneReardIconEvent(global::haxe.lang.EmptyObject empty)
		{
		}

		public SyncOneReardIconEvent(global::Evtero.Scene.V3.AbstractNode icon, global::haxe.lang.Function startIconAnimation)
		{
			this.icon = icon;
			this.startIconAnimation = startIconAnimation;
		}

		public global::Evtero.Scene.V3.AbstractNode icon;

		public global::haxe.lang.Function startIconAnimation;

		public virtual bool get_setupCompleted()
		{
			return this.icon != null && this.startIconAnimation != null;
		}
	}
}
