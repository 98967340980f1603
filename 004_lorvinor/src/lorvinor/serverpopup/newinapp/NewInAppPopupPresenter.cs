/*
 * Presents a new in-app offer and reports the player's choice as a NewInAppResult. setupData fills
 * the view from NewInAppData, onInit hooks up the background and the four buttons, and each button
 * handler calls closeWith with its index. The view's button layout is chosen by the number of
 * actions, and dispose unhooks the handlers that onInit added.
 */
namespace lorvinor.serverpopup.newinapp
{
	/// <summary>
	/// Shows a new in-app offer: its image, its text lines (one line presenter per font) and up to
	/// three action buttons; the popup closes with the index of the button taken, or -1 from the
	/// close button (shown only when the offer may be closed) or back.
	/// </summary>
	public class NewInAppPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.serverpopup.newinapp.data.NewInAppResult, global::heat.views.lobby.popups.inApp.SceneInAppView>, global::hxautofac.IInjectable
	{
		public NewInAppPopupPresenter(global::lorvinor.PokerFriendsGame game, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.serverpopup.newinapp.INewInAppTextLinePresenterFactory textLinePresenterFactory) : base()
		{
			this._background = new global::sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, null);
			this._textLinePresenterFactory = textLinePresenterFactory;
			this._lines = new global::Array<object>();
		}

		public global::sydenor.common.ui.controls.WebImageSceneObject _background;

		public global::lorvinor.serverpopup.newinapp.INewInAppTextLinePresenterFactory _textLinePresenterFactory;

		public global::lorvinor.serverpopup.newinapp.data.NewInAppData _data;

		public global::Array<object> _lines;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.inApp.SceneInAppView);
		}

		public virtual void setupData(global::lorvinor.serverpopup.newinapp.data.NewInAppData data)
		{
			this._data = data;
			this._background.set_url(data.backgroundUrl);
			for (int i = 0; i < data.lineTexts.length; i++)
			{
				// lineFonts and lineTexts are read with the same index, so each text gets the font
				// at the same position; lines are added to the view in list order.
				global::lorvinor.serverpopup.newinapp.NewInAppTextLinePresenter line = this._textLinePresenterFactory.createTextLinePresenter(global::haxe.lang.Runtime.toString(data.lineFonts[i]));
				line.setText(global::haxe.lang.Runtime.toString(data.lineTexts[i]));
				this.popup.view.lines.AddChild(line.view);
				this._lines.push(line);
			}
			// The close button's visibility follows the data, and onCancel checks the same flag,
			// so an offer that hides the button also ignores back.
			this.popup.view.btnClose.Visible = data.showCloseButton;
			// Two and three actions get their own layouts; any other count, including one or zero,
			// uses the default layout.
			switch (data.actions.length)
			{
				case 2:
					this.popup.view.multiButtons_Two();
					break;
				case 3:
					this.popup.view.multiButtons_Three();
					break;
				default:
					this.popup.view.multiButtons_Default();
					break;
			}
		}

		public override void onInit()
		{
			this.popup.view.bgDownloaded.AddChild(this._background);
			this.popup.view.btnClose.Clicked += this.onClose;
			this.popup.view.btn1.Clicked += this.onAction1;
			this.popup.view.btn2.Clicked += this.onAction2;
			this.popup.view.btn3.Clicked += this.onAction3;
		}

		public virtual void onAction1()
		{
			// Buttons map to zero-based indices into the data's actions, so btn1 gives 0 and btn3
			// gives 2.
			this.closeWith(0);
		}

		public virtual void onAction2()
		{
			this.closeWith(1);
		}

		public virtual void onAction3()
		{
			this.closeWith(2);
		}

		public virtual void onClose()
		{
			this.closeWith(-1);
		}

		public override void onCancel()
		{
			// Back before setupData has run closes the popup; after that, back closes it only when
			// the close button is shown.
			if (this._data == null || this._data.showCloseButton)
			{
				this.onClose();
			}
		}

		public virtual void closeWith(int actionIndex)
		{
			this.popup.doClose(new global::lorvinor.serverpopup.newinapp.data.NewInAppResult(actionIndex));
		}

		public virtual void dispose()
		{
			this.popup.view.btnClose.Clicked -= this.onClose;
			this.popup.view.btn1.Clicked -= this.onAction1;
			this.popup.view.btn2.Clicked -= this.onAction2;
			this.popup.view.btn3.Clicked -= this.onAction3;
		}
	}
}
