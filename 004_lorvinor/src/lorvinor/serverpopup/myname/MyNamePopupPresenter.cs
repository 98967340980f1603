using haxe.lang;
using lorvinor.utils.text;
using sydenor.common.ui.controls;

namespace lorvinor.serverpopup.myname
{
	/// <summary>
	/// The popup asking the player for the name the others see: the done button is enabled while
	/// the name typed is one the model takes (MyNamePopupModel), and ends the popup with that name
	/// as the profile's new name.
	/// </summary>
	public class MyNamePopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.profile.updateProfile.UpdateProfileData, global::heat.views.lobby.popups.SceneNamePopupView>, global::hxautofac.IInjectable
	{
		public static int MAX_NAME_LENGTH = 16;

		public MyNamePopupPresenter(global::lorvinor.serverpopup.myname.MyNamePopupModel model) : base()
		{
			this._model = model;
		}

		public global::lorvinor.serverpopup.myname.MyNamePopupModel _model;

		public TextEditNodeWrapper _nameField;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.SceneNamePopupView);
		}

		public override void onInit()
		{
			this._nameField = new TextEditNodeWrapper(this.popup.view.name, 0, new Null<int>(global::lorvinor.serverpopup.myname.MyNamePopupPresenter.MAX_NAME_LENGTH, true), null);
			this._nameField.textChanged.add(new Closure(this, "onNameTextChanged", 918286557));
			this._nameField.textFieldClicked.add(new Closure(this, "onNameClicked", 1205991613));
			this.popup.view.btnDone.Clicked += this.onDone;
			this.updateDoneButton();
		}

		/// <summary>
		/// The name the player has now, to start from.
		/// </summary>
		public virtual void setupName(string name)
		{
			this._nameField.set_text(name);
			this._model.setName(name);
			this.updateDoneButton();
		}

		public virtual void onNameTextChanged(string text)
		{
			this._nameField.set_text(text);
			this._model.setName(text);
			this.updateDoneButton();
		}

		/// <summary>
		/// A tap on the field starts editing the name; done takes the name being typed.
		/// </summary>
		public virtual void onNameClicked()
		{
			this._nameField.startEditing(this._nameField.get_text());
			this.popup.view.btnDone.Disabled = false;
			this.popup.view.btnDone_Up();
		}

		public virtual void updateDoneButton()
		{
			bool valid = this._model.get_isValid();
			this.popup.view.btnDone.Disabled = !valid;
			if (valid)
			{
				this.popup.view.btnDone_Up();
			}
			else
			{
				this.popup.view.btnDone_Dis();
			}
		}

		/// <summary>
		/// The name being typed is taken as it is now.
		/// </summary>
		public virtual void onDone()
		{
			this._nameField.stopEditing();
			this._model.setName(this._nameField.get_text());
			if (this._model.get_isValid())
			{
				this.popup.doClose(new global::lorvinor.profile.updateProfile.UpdateProfileData(this._model.name, null));
				return;
			}
			this.updateDoneButton();
		}

		public virtual void dispose()
		{
			this.popup.view.btnDone.Clicked -= this.onDone;
			this._nameField.textChanged.remove(new Closure(this, "onNameTextChanged", 918286557));
			this._nameField.textFieldClicked.remove(new Closure(this, "onNameClicked", 1205991613));
			this._nameField.Dispose();
		}
	}
}
