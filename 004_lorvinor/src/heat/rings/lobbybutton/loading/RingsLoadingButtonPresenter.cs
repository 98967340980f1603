namespace heat.rings.lobbybutton.loading
{
	/// <summary>
	/// The lobby's rings button while the rings assets download: the ring is greyed with a loader
	/// whose bar shows the download progress; when the assets are there, the loader goes and the
	/// ring shows as usual.
	/// </summary>
	public class RingsLoadingButtonPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		public RingsLoadingButtonPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingsLoadingButtonPresenter()
		{
			global::heat.rings.lobbybutton.loading.RingsLoadingButtonPresenter.__hx_ctor_heat_rings_lobbybutton_loading_RingsLoadingButtonPresenter(this);
		}
		
		
		public static void __hx_ctor_heat_rings_lobbybutton_loading_RingsLoadingButtonPresenter(global::heat.rings.lobbybutton.loading.RingsLoadingButtonPresenter __hx_this)
		{
		}
		
		
		public global::heat.views.lobby.selectTable.SceneRingDisabledView view;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.selectTable.SceneRingDisabledView);
		}
		
		
		public virtual void initWithView(object view)
		{
			this.view = ((global::heat.views.lobby.selectTable.SceneRingDisabledView) (view) );
			this.view.ringBtn_LoadingRing();
			this.view.loader_Show();
			this.setProgress(0.0);
		}
		
		
		/// <summary>
		/// progress runs from 0 to 1.
		/// </summary>
		public virtual void setProgress(double progress)
		{
			this.view.progressLoading.Numeric.@Value = ((float) (global::System.Math.Max(0.0, global::System.Math.Min(1.0, progress))) );
		}
		
		
		public virtual void setLoaded()
		{
			this.setProgress(1.0);
			this.view.loader_Hide();
			this.view.ringBtn_DefaultRing();
		}
		
		
		public virtual void Dispose()
		{
			this.view = null;
		}
		
		
	}
}
