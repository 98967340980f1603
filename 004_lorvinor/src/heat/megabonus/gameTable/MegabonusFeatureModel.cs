namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Links the game table's features to the mega bonus indicator at the table: the table asks it to
	/// hide, update or move to a new table, and the indicator reports its animations, the leave-table
	/// confirmation and that it is hidden. isIdleDisplayAllowed says whether the indicator may stay
	/// shown while nothing happens.
	/// </summary>
	public class MegabonusFeatureModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public MegabonusFeatureModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MegabonusFeatureModel()
		{
			global::heat.megabonus.gameTable.MegabonusFeatureModel.__hx_ctor_heat_megabonus_gameTable_MegabonusFeatureModel(this);
		}
		
		
		public static void __hx_ctor_heat_megabonus_gameTable_MegabonusFeatureModel(global::heat.megabonus.gameTable.MegabonusFeatureModel __hx_this)
		{
			__hx_this.isIdleDisplayAllowed = true;
			__hx_this.onHide = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onForceUpdate = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
			__hx_this.onNewTable = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onUpdateProgress = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
			__hx_this.onUpdateIndicator = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onUpdateAnimStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onUpdateFinished = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
			__hx_this.onConfirmationPopupShown = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onHidden = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public bool isIdleDisplayAllowed;
		
		public global::momo.signals.SignalBase0 onHide;
		
		public global::momo.signals.SignalBase1<double> onForceUpdate;
		
		public global::momo.signals.SignalBase0 onNewTable;
		
		public global::momo.signals.SignalBase1<bool> onUpdateProgress;
		
		public global::momo.signals.SignalBase0 onUpdateIndicator;
		
		public global::momo.signals.SignalBase0 onUpdateAnimStarted;
		
		/// <summary>
		/// Carries whether the update was animated.
		/// </summary>
		public global::momo.signals.SignalBase1<bool> onUpdateFinished;
		
		public global::momo.signals.SignalBase0 onConfirmationPopupShown;
		
		public global::momo.signals.SignalBase0 onHidden;
		
		public virtual void hide()
		{
			this.onHide.emit();
		}
		
		
		public virtual void forceUpdate(double bigBlind)
		{
			this.onForceUpdate.emit(bigBlind);
		}
		
		
		public virtual void setNewTable()
		{
			this.onNewTable.emit();
		}
		
		
		public virtual void updateProgress(bool isUserActive)
		{
			this.onUpdateProgress.emit(isUserActive);
		}
		
		
		public virtual void tryUpdateIndicator()
		{
			this.onUpdateIndicator.emit();
		}
		
		
	}
}
