/*
 * Room-unlocked popup: the action button and a cancel both close it with no result. It plays its
 * own sounds when it appears and when it closes.
 */
using System;
using Evtero;
using core;
using hxasync;
using hxasync.cancellation;
using momo.ext;
using momo.ext.actions;
using heat.views.lobby.popups.roomUnlocked;
using heat.views.lobby.sounds;
using lorvinor.sound;
using Evtero.Scene.V3.Widgets;
using Evtero.Scene.V3;
using Evtero.Components;
using lorvinor.text;
namespace lorvinor.presenters.popup
{

public class RoomUnlockPopupPresenter : BasePopupPresenter<Unit, SceneRoomUnlockedView>, IDisposable
{

	public RoomUnlockPopupPresenter(SoundController soundController)
	{
		this._roomUnlockSounds = soundController.getRoomUnlockSounds();
	}
	#region object properties

	public SceneRoomUnlockedView get_typedView()
	{
		return popup.view;
	}

	#endregion // object properties

	#region fields

	public SoundsRoomUnlockPopupView _roomUnlockSounds;

	#endregion // fields

	public override void onInit()
	{
		// btnActions acts as the close button. Dispose removes this same handler.
		var closeButton = this.popup.view.btnActions; 
		closeButton.Clicked += onCloseClicked;
		
		// The default show sound is off because onPopupShow plays the room-unlock appear sound.
		this.popup.isShowSoundAllowed = false;
	}
	public override void onPopupShow()
	{
		base.onPopupShow();
		
		SoundPlayerNode temp = this._roomUnlockSounds.roomUnlockPopupAppearsSound;
		temp.Play();
	}
	public override void onClosePopup(OperationResult<Unit> result)
	{
		// The close sound plays before the base close handling runs.
		SoundPlayerNode temp = this._roomUnlockSounds.roomUnlockPopupCloseSound;
		temp.Play();
		
		base.onClosePopup(result);
	}
	/// <summary>
	/// A cancel takes the same path as a click, so it also closes with a null result.
	/// </summary>
	public override void onCancel()
	{
		this.onCloseClicked();
	}
	public virtual void Dispose()
	{
		var closeButton = this.popup.view.btnActions; 
		closeButton.Clicked -= onCloseClicked;
	}
	public override System.Type getViewType()
	{
		return typeof(SceneRoomUnlockedView);
	}
	public virtual void onCloseClicked()
	{
		this.popup.doClose(null);
	}
}
}
