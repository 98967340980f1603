namespace heat.rings
{
	/// <summary>
	/// The ring at a seat of the table: the rings control of the table's scene (RingsView), put in
	/// the seat's ring container, showing the top ring of the player in the seat (rings_Ring1 to
	/// rings_Ring5), or none for a player with no ring (ring id 0).
	/// </summary>
	public class PlayerRingView : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPlayerRingView
	{
		public PlayerRingView(global::haxe.lang.EmptyObject empty)
		{
		}


		public PlayerRingView(global::britevex.shared.UIFactory uiFactory)
		{
			global::heat.rings.PlayerRingView.__hx_ctor_heat_rings_PlayerRingView(this, uiFactory);
		}


		public static void __hx_ctor_heat_rings_PlayerRingView(global::heat.rings.PlayerRingView __hx_this, global::britevex.shared.UIFactory uiFactory)
		{
			__hx_this._uiFactory = uiFactory;
		}


		public global::britevex.shared.UIFactory _uiFactory;

		public global::heat.views.lobby.games.RingsView _view;

		public virtual global::Evtero.Scene.V3.ControlNode initView()
		{
			this._view = this._uiFactory.createAndInitialize<global::heat.views.lobby.games.RingsView>(typeof(global::heat.views.lobby.games.RingsView));
			this._view.rings_Empty();
			return this._view;
		}


		public virtual void showRing(int ringId)
		{
			if (ringId > 0)
			{
				string state = global::haxe.lang.Runtime.concat("rings_Ring", global::haxe.lang.Runtime.toString(ringId));
				global::haxe.lang.Runtime.callField(this._view, state, global::haxe.lang.FieldLookup.hash(state), null);
			}
			else
			{
				this._view.rings_Empty();
			}
		}


		public virtual void hideRing()
		{
			this._view.rings_Empty();
		}


	}
}
