/*
 * Popup<T> is a UI control that reports its outcome through signals: doClose emits close carrying
 * the result wrapped in an OperationResult<T>, and cancel emits canceled without a value. onShow
 * is meant to run once the popup is attached. It pushes the stored draw order onto the parent, or
 * onto a fade wrapper two levels up, then plays the show sound, hooks click sounds on the buttons
 * except buttonsWithoutSounds, and finally emits onPopupShow. Dispose unhooks those button sounds
 * before the base disposal.
 */
using System;
using momo.cs;
using momo.signals;
using core;
using Evtero.Components;
using Evtero.Content;
using Evtero.Graphics;
using Evtero.Scene.V3;
using lorvinor.sound;
using heat.views.common.commonSounds;
using evtero.ext.scene;
using evtero.ext.utils;
using momo.debug;

namespace sydenor.common.ui
{
	public class Popup<T> : UIControl, ICancallable
	{

        public global::momo.signals.SignalBase1<object> close;

        public global::momo.signals.SignalBase0 canceled;

        public global::momo.signals.SignalBase0 onPopupShow;

        public bool isShowSoundAllowed;

        /// <summary>
        /// Buttons that onShow passes to initButtonsSound as the ones to leave without click
        /// sounds.
        /// </summary>
        public global::Array<object> buttonsWithoutSounds;

        public GenericSoundsPresenter _genericSounds;

        public int _parentDrawOrder;

		
		public Popup(ContainerNode rootSceneObject, IHierarchicContentManager contentManager, SoundController soundController) : base(rootSceneObject, contentManager)
		{
			// Default draw order applied to the parent in onShow. setDrawOrder changes only this
			// stored value, so a new value reaches the scene at the next changeDrawOrder call.
			this._parentDrawOrder = 1000;
			this.isShowSoundAllowed = true;
            this._genericSounds = soundController.getGenericSound(((string) ("POPUP")));
            // Id is set to the runtime type name of the concrete popup.
            this.Id = momo.cs._CsType.CsType_Impl_.getName<object>(momo.cs._CsType.CsType_Impl_.getType<object>(((object) (this) )));
            this.close = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
            this.canceled = global::momo.signals._Signal0.Signal0_Impl_._new();
            this.onPopupShow = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		public virtual void doClose(T result)
		{
			this.close.emit(((object) (new global::core.OperationResult<T>(result)) ));
		}
		
		public virtual void cancel()
		{
			unchecked
			{
				this.canceled.emit();
			}
		}
		
		public virtual void onShow()
		{
			unchecked
			{
				this.changeDrawOrder(default(global::Evtero.Scene.V3.AbstractNode));
				this.playShowSound();
				this._genericSounds.initButtonsSound(this, this.buttonsWithoutSounds);
				this.onPopupShow.emit();
			}
		}
		
		public virtual int setDrawOrder(int value)
		{
			unchecked
			{
				return this._parentDrawOrder = value;
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			unchecked
			{
				// The IsDisposed check stops a second Dispose call from unhooking the sounds
				// again.
				if ((( ! (this.IsDisposed) ) && ( this._genericSounds != default(global::lorvinor.sound.GenericSoundsPresenter) )))
				{
					this._genericSounds.disposeButtonsSound(this);
				}
				
                base.Dispose(disposing);
			}
		}
		
		/// <summary>
		/// When the grandparent is a FadeSceneObject, the popup sits inside a fade wrapper and that
		/// wrapper's DrawOrder is set. Otherwise the direct parent's DrawOrder is set, with the
		/// parent cast to GameComponent. With no parent, nothing changes.
		/// </summary>
		public virtual void changeDrawOrder(Evtero.Scene.V3.AbstractNode node)
		{
			unchecked {
				bool isFadeObjectAnimation = false;
				if (((object) (this.Parent) ) != null && ((object) (this.Parent.Parent) ) != null)
                {
                    AbstractNode parentNode = this.Parent.Parent;
                    isFadeObjectAnimation = parentNode is FadeSceneObject;
                }
                else
                {
                    isFadeObjectAnimation = false;
                }

                if ((isFadeObjectAnimation))
                {
                    ((evtero.ext.scene.FadeSceneObject) (this.Parent.Parent) ).DrawOrder = this.getDrawOrder();
                }
                else if (((object) (this.Parent) ) != null)
                {
                    ((GameComponent) (this.Parent) ).DrawOrder = this.getDrawOrder();
                }
				
			}
		}
		
		public virtual int getDrawOrder()
		{
			return this._parentDrawOrder;
		}
		
		public virtual void playShowSound()
		{
			unchecked
			{
				if ((this.isShowSoundAllowed))
				{
                    SoundPlayerNode showSound = ((heat.views.common.commonSounds.SoundsGenericView) (this._genericSounds.view) ).genericPopupAppearsSound;
					showSound.Play();
				}
				
			}
		}
	}
}
