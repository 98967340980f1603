/*
 * Binds the stringBenefitsItem resource as one item: a stringItem control holding five
 * BitmapTextNode labels and a container for a league logo. initializeComponents finds stringItem
 * under the root, then all six children directly under stringItem. The class writes no text
 * itself; callers fill the label fields and the container. They drive the item through five
 * methods that send fixed event names to stringItem's state machine.
 */
namespace heat.views.ext.leagueInfoDivisions {
	/** <p>Scene Graph Object: StringBenefitsItem</p> */
	public class StringBenefitsItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		public static object @__meta__;
		/** <p>Scene Graph Object: stringItem</p> */
		public Evtero.Scene.V3.ControlNode stringItem;
		/** <p>Scene Graph Object: txtGiftsLimit</p> */
		public Evtero.Scene.V3.BitmapTextNode txtGiftsLimit;
		/** <p>Scene Graph Object: txtGifts</p> */
		public Evtero.Scene.V3.BitmapTextNode txtGifts;
		/** <p>Scene Graph Object: txtChipPackages</p> */
		public Evtero.Scene.V3.BitmapTextNode txtChipPackages;
		/** <p>Scene Graph Object: txtSpecialBonus</p> */
		public Evtero.Scene.V3.BitmapTextNode txtSpecialBonus;
		/** <p>Scene Graph Object: txtLeagueName</p> */
		public Evtero.Scene.V3.BitmapTextNode txtLeagueName;
		/** <p>Scene Graph Object: leagueLogoCont</p> */
		public Evtero.Scene.V3.ContainerNode leagueLogoCont;
		/// <summary>
		/// Stores the stringBenefitsItem.object path in __meta__ once, before the type is first
		/// used.
		/// </summary>
		static StringBenefitsItemView() {
			object @obj43 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/LeagueInfoDivisions/stringBenefitsItem.object"})}, new int[]{}, new double[]{});
			@__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{@obj43}, new int[]{}, new double[]{});
		}
		
		public StringBenefitsItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )) {
		}
		
		/// <summary>
		/// stringItem must be found first; the six child lookups all start from it and can run in
		/// any order among themselves.
		/// </summary>
		public override void initializeComponents() {
			string @_g = "stringItem";
			this.stringItem = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@_g);
			string @_g1 = "txtGiftsLimit";
			this.txtGiftsLimit = this.stringItem.FindById<Evtero.Scene.V3.BitmapTextNode>(@_g1);
			string @_g11 = "txtGifts";
			this.txtGifts = this.stringItem.FindById<Evtero.Scene.V3.BitmapTextNode>(@_g11);
			string @_g2 = "txtChipPackages";
			this.txtChipPackages = this.stringItem.FindById<Evtero.Scene.V3.BitmapTextNode>(@_g2);
			string @_g21 = "txtSpecialBonus";
			this.txtSpecialBonus = this.stringItem.FindById<Evtero.Scene.V3.BitmapTextNode>(@_g21);
			string @_g3 = "txtLeagueName";
			this.txtLeagueName = this.stringItem.FindById<Evtero.Scene.V3.BitmapTextNode>(@_g3);
			string @_g31 = "leagueLogoCont";
			// The only child not typed as BitmapTextNode; it is a ContainerNode.
			this.leagueLogoCont = this.stringItem.FindById<Evtero.Scene.V3.ContainerNode>(@_g31);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Event methods create a new ParamEvent&lt;string&gt; on each call and read
		/// stringItem.StateMachine, so they throw if called before initializeComponents.
		/// </summary>
		public virtual void stringItem_Start() {
			Evtero.Scene.V3.ControlNode @_g = this.stringItem;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("start");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// default and selected each have a _show variant below. These four names, plus start, are
		/// separate events, and no method here sends one as a side effect of another.
		/// </summary>
		public virtual void stringItem_Default() {
			Evtero.Scene.V3.ControlNode @_g = this.stringItem;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("default");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void stringItem_Selected() {
			Evtero.Scene.V3.ControlNode @_g = this.stringItem;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("selected");
			@_g1.SendEvent(@evt);
		}
		
		/// <summary>
		/// Sends default_show, a different literal from default; the state machine receives only
		/// the name of the method called.
		/// </summary>
		public virtual void stringItem_DefaultShow() {
			Evtero.Scene.V3.ControlNode @_g = this.stringItem;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("default_show");
			@_g1.SendEvent(@evt);
		}
		
		public virtual void stringItem_SelectedShow() {
			Evtero.Scene.V3.ControlNode @_g = this.stringItem;
			Evtero.Fsm.BaseState @_g1 = @_g.StateMachine;
			Evtero.Events.Event @evt = new Evtero.Events.ParamEvent<string>("selected_show");
			@_g1.SendEvent(@evt);
		}
		
	}
}
