namespace heat.rings.popup
{
	/// <summary>
	/// The lock sign of a locked ring in the rings popup: it shows the level the rings are unlocked at
	/// for the first ring, and the lock button opens and closes its explanation.
	/// </summary>
	public class RingLockInfoPresenter : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public RingLockInfoPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RingLockInfoPresenter()
		{
			global::heat.rings.popup.RingLockInfoPresenter.__hx_ctor_heat_rings_popup_RingLockInfoPresenter(this);
		}
		
		
		public static void __hx_ctor_heat_rings_popup_RingLockInfoPresenter(global::heat.rings.popup.RingLockInfoPresenter __hx_this)
		{
			__hx_this._isInfoShown = false;
		}
		
		
		public global::heat.views.ext.rings.popup.ring_1.SceneRingView view;
		
		public bool _isInfoShown;
		
		public virtual void initWithView(global::heat.views.ext.rings.popup.ring_1.SceneRingView view)
		{
			this.view = view;
			this.view.lockBtn.Clicked += this.onLockButtonClicked;
		}
		
		
		public virtual void setLockType(global::heat.rings.popup.RingLockType lockType)
		{
			this.view.lockInfo_Lock();
			if (( lockType.index == 1 ))
			{
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLevel) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.toString(lockType.@params[0]);
			}
			
		}
		
		
		public virtual void onLockButtonClicked()
		{
			this._isInfoShown = !(this._isInfoShown);
			if (this._isInfoShown)
			{
				this.view.lockInfo_InfoShow();
			}
			else
			{
				this.view.lockInfo_InfoHide();
			}
			
		}
		
		
		public virtual void Dispose()
		{
			if (( this.view != null ))
			{
				this.view.lockBtn.Clicked -= this.onLockButtonClicked;
				this.view = null;
			}
			
		}
		
		
	}
}
