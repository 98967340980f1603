/*
 * Presents one header row of the settings list in one of three looks chosen by setData: an account
 * row with sign-out, name and picture, an account row offering connect, or a plain title. onInit
 * places the picture node in userImage and wires both buttons, whose handlers call whichever
 * callbacks the models supplied. onDispose removes the handlers, drops the callbacks and disposes
 * the picture node.
 */
using System;
using lorvinor.presenters.list;
using heat.views.lobby.popups;
using lorvinor.utils.text;
using lorvinor.utils;
using sydenor.common.ui.controls;
using sydenor.common.network;
using lorvinor.models;
using momo;
using haxe.lang;
namespace lorvinor.presenters.popup.settings
{
	public class SettingsHeaderViewPresenter : lorvinor.presenters.list.BaseListItemPresenter<heat.views.lobby.popups.SettingsItemTitleView>
	{
		/// <summary>
		/// The picture node uses the given loader and a default cache; it joins the scene only when
		/// onInit adds it to userImage.
		/// </summary>
		public SettingsHeaderViewPresenter(lorvinor.PokerFriendsGame @game, sydenor.common.network.WebImageLoader webImageLoader) : base()
		{
			this._image = new sydenor.common.ui.controls.WebImageSceneObject(@game, webImageLoader, default(sydenor.common.ui.controls.IWebImageCache));
		}
		
		
		public sydenor.common.ui.controls.WebImageSceneObject _image;
		
		/// <summary>
		/// Callbacks copied from the model by setData; null until a model provides one.
		/// </summary>
		public haxe.lang.Function _connectBtnListener;
		
		public haxe.lang.Function _signOutBtnListener;
		
		public override void onInit()
		{
			this.view.userImage.AddChild(this._image);
			Evtero.Scene.V3.Widgets.ButtonNode connectButton = default(Evtero.Scene.V3.Widgets.ButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode connectButtonBase = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode connectTarget = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			connectButton = this.view.btnConnect;
			connectButtonBase = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (connectButton) );
			connectTarget = connectButtonBase;
			connectTarget.Clicked += new System.Action(this.onConnectButtonClicked);
			Evtero.Scene.V3.Widgets.ButtonNode signOutButton = default(Evtero.Scene.V3.Widgets.ButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode signOutButtonBase = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode signOutTarget = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			signOutButton = this.view.btnSignOut;
			signOutButtonBase = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (signOutButton) );
			signOutTarget = signOutButtonBase;
			signOutTarget.Clicked += new System.Action(this.onSignOutButtonClicked);
		}
		
		
		/// <summary>
		/// SettingsFBHeaderModel is tested before SettingsHeaderModel, and any other model is
		/// ignored. A null callback on the model keeps any callback stored by an earlier call.
		/// </summary>
		public virtual void setData(object model)
		{
			if (( model is lorvinor.models.SettingsFBHeaderModel ))
			{
				lorvinor.models.SettingsFBHeaderModel settingsModel = ((lorvinor.models.SettingsFBHeaderModel) (model) );
				if (settingsModel.isConnected)
				{
					this.view.settingsItemTitle_SignOut();
					((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this.view.name) ).FormattedTextLine) ).Text = lorvinor.utils.text.RightLanguageText.reverseArabicText(settingsModel.name);
					// The picture URI is built from imageUrl and sized to the userImage node's
					// bounds.
					this._image.set_url(lorvinor.utils.NetworkUtils.getPlayerImageUri(settingsModel.imageUrl, default(string), this.view.userImage.BoundingRect.Size));
					if (( settingsModel.onSignOutClicked != null ))
					{
						this._signOutBtnListener = settingsModel.onSignOutClicked;
					}
					
				}
				else
				{
					this.view.settingsItemTitle_FbConnect();
					if (( settingsModel.onConnectClicked != null ))
					{
						this._connectBtnListener = settingsModel.onConnectClicked;
					}
					
				}
				
			}
			else if (( model is lorvinor.models.SettingsHeaderModel ))
			{
				lorvinor.models.SettingsHeaderModel settingsModel1 = ((lorvinor.models.SettingsHeaderModel) (model) );
				this.view.settingsItemTitle_Title();
				((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txt_title) ).FormattedTextLine) ).Text = settingsModel1.name;
			}
			
		}
		
		
		/// <summary>
		/// Mirrors onInit: removes both click handlers, clears the stored callbacks so they can no
		/// longer run, and removes the picture node in Dispose mode.
		/// </summary>
		public override void onDispose()
		{
			Evtero.Scene.V3.Widgets.ButtonNode connectButton = default(Evtero.Scene.V3.Widgets.ButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode connectButtonBase = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode connectTarget = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			Evtero.Scene.V3.Widgets.ButtonNode signOutButton = default(Evtero.Scene.V3.Widgets.ButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode signOutButtonBase = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			Evtero.Scene.V3.Widgets.AbstractButtonNode signOutTarget = default(Evtero.Scene.V3.Widgets.AbstractButtonNode);
			connectButton = this.view.btnConnect;
			connectButtonBase = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (connectButton) );
			connectTarget = connectButtonBase;
			connectTarget.Clicked -= new System.Action(this.onConnectButtonClicked);
			signOutButton = this.view.btnSignOut;
			signOutButtonBase = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (signOutButton) );
			signOutTarget = signOutButtonBase;
			signOutTarget.Clicked -= new System.Action(this.onSignOutButtonClicked);
			this._connectBtnListener = null;
			this._signOutBtnListener = null;
			this.view.userImage.RemoveChild(this._image, Evtero.Components.ComponentRemoveMode.Dispose);
		}
		
		
		/// <summary>
		/// A click with no stored callback does nothing.
		/// </summary>
		public virtual void onConnectButtonClicked()
		{
			if (( this._connectBtnListener != null ))
			{
				this._connectBtnListener.__hx_invoke0_o();
			}
			
		}
		
		
		/// <summary>
		/// Same rule as the connect button: nothing happens until setData has stored a sign-out
		/// callback.
		/// </summary>
		public virtual void onSignOutButtonClicked()
		{
			if (( this._signOutBtnListener != null ))
			{
				this._signOutBtnListener.__hx_invoke0_o();
			}
			
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(heat.views.lobby.popups.SettingsItemTitleView);
		}
		
		
		/// <summary>
		/// The view's bounding size is the item's size; header rows in SettingsListView take their
		/// height from it.
		/// </summary>
		public override Evtero.Size getItemSize()
		{
			return ((Evtero.Scene.V3.AbstractNode) (this.view) ).BoundingRect.Size;
		}
		
		
	}
}
