/*
 * Maps the popup's two buttons and the back action to results. Confirming closes the popup with
 * Unfriend, while closing or cancelling closes it with Closed. onInit wires the handlers and
 * Dispose removes them.
 */
namespace heat.socialcenter.popup.unfriendconfirmation
{
	/// <summary>
	/// Asks before a friend is removed: the main button confirms, the close button and back
	/// close without removing.
	/// </summary>
	public class UnfrienConfirmationPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult, global::heat.views.ext.social.ScenePopupUnfriendView>
	{
		public UnfrienConfirmationPopupPresenter()
		{
		}

		public override void onInit()
		{
			this.popup.view.btnContainer.Clicked += new global::System.Action(this.onConfirm);
			this.popup.view.closeBtn.Clicked += new global::System.Action(this.onClose);
		}

		public virtual void onConfirm()
		{
			this.popup.doClose(global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult.Unfriend);
		}

		public virtual void onClose()
		{
			this.popup.doClose(global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult.Closed);
		}

		public override void onCancel()
		{
			// Back goes through onClose, so it gives the same Closed result as the close button.
			this.onClose();
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.ScenePopupUnfriendView);
		}

		public virtual void Dispose()
		{
			// Removing a new delegate works because delegates to the same method on the same
			// instance compare equal.
			this.popup.view.btnContainer.Clicked -= new global::System.Action(this.onConfirm);
			this.popup.view.closeBtn.Clicked -= new global::System.Action(this.onClose);
		}
	}
}
