/*
 * Both signals are created at construction, and the view is bound later by initWithView, which
 * subscribes to the Clicked events of btnConnect and btnPlayAsGuest. Each click simply emits the
 * matching signal. Listeners can subscribe before a view is bound, but nothing is emitted until
 * initWithView has run, and Dispose unhooks both handlers again.
 */
namespace lorvinor.authentication.presenters
{
	/// <summary>
	/// The login screen on SceneConnectFBView: its two buttons tell the login controller whether
	/// the player connects with Facebook or plays as a guest.
	/// </summary>
	public class LoginScreenPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Leaves both signals null; only the parameterless constructor creates them.
		/// </summary>
		public LoginScreenPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoginScreenPresenter()
		{
			global::lorvinor.authentication.presenters.LoginScreenPresenter.__hx_ctor_pf_authentication_presenters_LoginScreenPresenter(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_presenters_LoginScreenPresenter(global::lorvinor.authentication.presenters.LoginScreenPresenter __hx_this)
		{
			__hx_this.facebookConnectClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.playAsGuestClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::heat.views.login.splashScreen.SceneConnectFBView view;
		
		public global::momo.signals.SignalBase0 facebookConnectClicked;
		
		public global::momo.signals.SignalBase0 playAsGuestClicked;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		/// <summary>
		/// Untyped entry from IPresenter: a view of another type throws InvalidCastException at the
		/// cast.
		/// </summary>
		public virtual void initWithView(object view)
		{
			this.initWithView(((global::heat.views.login.splashScreen.SceneConnectFBView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.login.splashScreen.SceneConnectFBView view)
		{
			// Kept so Dispose can unhook from the same two buttons.
			this.view = view;
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnConnect) ).Clicked += new global::System.Action(this.onConnectClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.btnPlayAsGuest) ).Clicked += new global::System.Action(this.onPlayAsGuestClicked);
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.login.splashScreen.SceneConnectFBView);
		}
		
		
		public virtual void onConnectClicked()
		{
			this.facebookConnectClicked.emit();
		}
		
		
		public virtual void onPlayAsGuestClicked()
		{
			this.playAsGuestClicked.emit();
		}
		
		
		/// <summary>
		/// Unsubscribing with a new Action works because delegates for the same method and target
		/// compare equal. A null view means initWithView never ran, so there is nothing to unhook.
		/// </summary>
		public virtual void Dispose()
		{
			if (( this.view != null ))
			{
				((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnConnect) ).Clicked -= new global::System.Action(this.onConnectClicked);
				((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnPlayAsGuest) ).Clicked -= new global::System.Action(this.onPlayAsGuestClicked);
			}
			
		}
		
		
	}
}
