/*
 * Wraps the social gift bonus item scene so code can reach its parts and drive its animations.
 * initializeComponents resolves giftItem from the root, most other nodes inside giftItem, and
 * imgDefault inside giftBonusCont, so the lookups form a small tree walked top-down. The
 * giftItem_String methods each send one named event to giftItem's state machine, covering static,
 * show, move, collect, collect-all, collect-all-finished, empty and collect-crowns. btnGift_Up
 * sends "up" to the button's own state machine.
 */
namespace heat.views.ext.social {
	public class GiftBonusItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object __meta__;
		public Evtero.Scene.V3.ControlNode giftItem;
		/// <summary>
		/// Found under giftItem, and used as the search root for imgDefault.
		/// </summary>
		public Evtero.Scene.V3.RenderStatesNode giftBonusCont;
		public Evtero.Scene.V3.Widgets.ButtonNode btnGift;
		public Evtero.Scene.V3.BitmapTextNode txtCoins;
		public Evtero.Scene.V3.BitmapTextNode txtMissionPrize;
		public Evtero.Scene.V3.ContainerNode crownMissionPlaceholder;
		public Evtero.Scene.V3.SpriteNode imgDefault;
		static GiftBonusItemView() {
			// The asset path includes an "@" character as written; it is stored unchanged.
			object pathMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/giftBonusItem_@.object"})}, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{pathMeta}, new int[0], new double[0]);
		}
		public GiftBonusItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		/// <summary>
		/// Order matters here: giftItem must be assigned before the six lookups that search inside
		/// it, and giftBonusCont before imgDefault.
		/// </summary>
		public override void initializeComponents() {
			string giftItemId = "giftItem";
			giftItem = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(giftItemId);
			string giftBonusContId = "giftBonusCont";
			// The cast to AbstractNode is what gives access to FindById on the found node.
			giftBonusCont = ((Evtero.Scene.V3.AbstractNode)giftItem).FindById<Evtero.Scene.V3.RenderStatesNode>(giftBonusContId);
			string btnGiftId = "btnGift";
			btnGift = ((Evtero.Scene.V3.AbstractNode)giftItem).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnGiftId);
			string txtCoinsId = "txtCoins";
			txtCoins = ((Evtero.Scene.V3.AbstractNode)giftItem).FindById<Evtero.Scene.V3.BitmapTextNode>(txtCoinsId);
			string txtMissionPrizeId = "txtMissionPrize";
			txtMissionPrize = ((Evtero.Scene.V3.AbstractNode)giftItem).FindById<Evtero.Scene.V3.BitmapTextNode>(txtMissionPrizeId);
			string crownMissionPlaceholderId = "crownMissionPlaceholder";
			crownMissionPlaceholder = ((Evtero.Scene.V3.AbstractNode)giftItem).FindById<Evtero.Scene.V3.ContainerNode>(crownMissionPlaceholderId);
			string imgDefaultId = "imgDefault";
			// Searches only inside giftBonusCont, not the whole item, so imgDefault must live
			// under that node in the asset.
			imgDefault = ((Evtero.Scene.V3.AbstractNode)giftBonusCont).FindById<Evtero.Scene.V3.SpriteNode>(imgDefaultId);
			base.initializeComponents();
		}
		/// <summary>
		/// All eight giftItem methods target the same state machine and differ only in the event
		/// string.
		/// </summary>
		public virtual void giftItem_StringStatic() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_static");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void giftItem_StringShow() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_show");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void giftItem_StringMove() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_move");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void giftItem_StringCollect() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_collect");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Sends string_collect_all; the separate string_collect_all_finished event below is a
		/// different method and is not sent by this one.
		/// </summary>
		public virtual void giftItem_StringCollectAll() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_collect_all");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void giftItem_StringCollectAllFinished() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_collect_all_finished");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void giftItem_StringEmpty() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_empty");
			stateMachine.SendEvent(stateEvent);
		}
		public virtual void giftItem_StringCollectCrowns() {
			Evtero.Scene.V3.ControlNode node = giftItem;
			Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("string_collect_crowns");
			stateMachine.SendEvent(stateEvent);
		}
		/// <summary>
		/// Targets the button's own state machine, not giftItem's, even though the button lies
		/// inside giftItem.
		/// </summary>
		public virtual void btnGift_Up() {
			Evtero.Scene.V3.Widgets.ButtonNode button = btnGift;
			// The button is cast to ControlNode to reach its StateMachine property.
			Evtero.Fsm.BaseState stateMachine = ((Evtero.Scene.V3.ControlNode)button).StateMachine;
			Evtero.Events.Event stateEvent = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(stateEvent);
		}
	}
}
