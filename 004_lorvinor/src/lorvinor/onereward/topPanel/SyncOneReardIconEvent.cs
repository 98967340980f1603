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
			global::lorvinor.onereward.topPanel.SyncOneReardIconEvent.__hx_ctor_lorvinor_onereward_topPanel_SyncOneReardIconEvent(this, icon, startIconAnimation);
		}


		public static void __hx_ctor_lorvinor_onereward_topPanel_SyncOneReardIconEvent(global::lorvinor.onereward.topPanel.SyncOneReardIconEvent __hx_this, global::Evtero.Scene.V3.AbstractNode icon, global::haxe.lang.Function startIconAnimation)
		{
			__hx_this.icon = icon;
			__hx_this.startIconAnimation = startIconAnimation;
		}

		public global::Evtero.Scene.V3.AbstractNode icon;

		public global::haxe.lang.Function startIconAnimation;

		public virtual bool get_setupCompleted()
		{
			return this.icon != null && this.startIconAnimation != null;
		}
	}
}
