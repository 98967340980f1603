/*
 * Binds a single button node with id "btnChatLine" from the scene root and exposes one method that
 * sends the "up" event to its state machine. It has the same shape as the chat-line view without
 * the inner text node, and its __meta__ holds a different path string.
 */
namespace heat.views.lobby.games
{
	public class SceneBtnChatWriteView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneBtnChatWriteView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/sceneBtnChatWrite.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.games.SceneBtnChatWriteView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SceneBtnChatWriteView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.Widgets.ButtonNode btnChatLine;
		
		public override void  initializeComponents()
		{
			string nodeName = "btnChatLine";
			this.btnChatLine = ((Evtero.Scene.V3.Widgets.ButtonNode) (this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(nodeName)) );
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Works only after initializeComponents, since btnChatLine is unset until then.
		/// </summary>
		public virtual void  btnChatLine_Up()
		{
			((Evtero.Scene.V3.ControlNode) (this.btnChatLine) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
	}
}
