namespace lorvinor.serverpopup.igpromo
{
	/// <summary>
	/// The table's in-game promotion: the promotion the server last sent, and the signals between
	/// the table's features and the promotion badge. A promotion with a new id replaces the shown one
	/// (newPromoData) unless the shown one is still running with a higher priority; one with the same
	/// id patches it (activePromoUpdated), held back while updates are not allowed and handed on when
	/// the badge is shown again.
	/// </summary>
	public class InGamePromotionFeatureModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public InGamePromotionFeatureModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public InGamePromotionFeatureModel()
		{
			global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel.__hx_ctor_pf_serverpopup_igpromo_InGamePromotionFeatureModel(this);
		}
		
		
		public static void __hx_ctor_pf_serverpopup_igpromo_InGamePromotionFeatureModel(global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel __hx_this)
		{
			__hx_this.updatesAllowed = true;
			__hx_this.newPromoData = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.activePromoUpdated = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.visibilityChanged = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
			__hx_this.onHidden = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onPromoExpired = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onBlockingAnimationStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onBlockingAnimationFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onShowCollectRewardInTopPanel = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
		}
		
		
		public bool updatesAllowed;
		
		public global::lorvinor.serverpopup.igpromo.data.InGamePromotionData _activePromo;
		
		public global::lorvinor.serverpopup.igpromo.data.InGamePromotionData _heldUpdate;
		
		public global::momo.signals.SignalBase1<object> newPromoData;
		
		public global::momo.signals.SignalBase1<object> activePromoUpdated;
		
		public global::momo.signals.SignalBase1<bool> visibilityChanged;
		
		public global::momo.signals.SignalBase0 onHidden;
		
		public global::momo.signals.SignalBase0 onPromoExpired;
		
		public global::momo.signals.SignalBase0 onBlockingAnimationStarted;
		
		public global::momo.signals.SignalBase0 onBlockingAnimationFinished;
		
		public global::momo.signals.SignalBase1<double> onShowCollectRewardInTopPanel;
		
		public virtual bool get_isActive()
		{
			return ( ( this._activePromo != null ) && this._activePromo.get_isActive() );
		}
		
		
		public virtual void onPromotionReceived(global::lorvinor.serverpopup.igpromo.data.InGamePromotionData promo)
		{
			if (( ( this._activePromo != null ) && ( this._activePromo.id == promo.id ) ))
			{
				this._activePromo = promo;
				if (this.updatesAllowed)
				{
					this._heldUpdate = null;
					this.activePromoUpdated.emit(promo);
				}
				else
				{
					this._heldUpdate = promo;
				}
				
				return;
			}
			
			if (( ( this._activePromo != null ) && this._activePromo.get_isActive() && ( promo.priority < this._activePromo.priority ) ))
			{
				return;
			}
			
			this._activePromo = promo;
			this._heldUpdate = null;
			this.newPromoData.emit(promo);
		}
		
		
		public virtual void show()
		{
			if (( this._heldUpdate != null ))
			{
				global::lorvinor.serverpopup.igpromo.data.InGamePromotionData update = this._heldUpdate;
				this._heldUpdate = null;
				this.activePromoUpdated.emit(update);
			}
			
			this.visibilityChanged.emit(true);
		}
		
		
		public virtual void hide()
		{
			this.visibilityChanged.emit(false);
		}
		
		
		/// <summary>
		/// The badge ended the promotion (its time ran out or its reward was collected).
		/// </summary>
		public virtual void onExpired()
		{
			this._activePromo = null;
			this._heldUpdate = null;
			this.onPromoExpired.emit();
		}
		
		
	}
}
