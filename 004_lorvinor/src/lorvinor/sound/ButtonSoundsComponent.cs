namespace lorvinor.sound
{
	/// <summary>
	/// Sits under a button and plays the generic click sound when the button is clicked, until its
	/// sounds are cleared or it is disposed.
	/// </summary>
	public class ButtonSoundsComponent : global::Evtero.Scene.V3.AbstractNode
	{
		public ButtonSoundsComponent(global::Evtero.Scene.V3.Widgets.AbstractButtonNode buttonNode, global::heat.views.common.commonSounds.SoundsGenericView view) : base(((global::Evtero.Components.GameComponent) (buttonNode) ).Game)
		{
			this.buttonNode = buttonNode;
			this._clickSound = view.genericButtonClickSound;
			this.buttonNode.Clicked += this.onClicked;
		}
		
		
		public global::Evtero.Scene.V3.Widgets.AbstractButtonNode buttonNode;
		
		public global::Evtero.Scene.V3.SoundPlayerNode _clickSound;
		
		public virtual void onClicked()
		{
			if (( this._clickSound != null ))
			{
				global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._clickSound);
			}
			
		}
		
		
		public virtual void clearSounds()
		{
			this.buttonNode.Clicked -= this.onClicked;
			this._clickSound = null;
		}
		
		
		protected override void Dispose(bool disposing)
		{
			this.clearSounds();
			base.Dispose(disposing);
		}
		
	}
}
