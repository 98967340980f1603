/*
 * Load-result callback tied to one seat controller: a true result makes the controller's web image
 * view visible, and a false one changes nothing, so the view keeps whatever visibility it had.
 */
namespace lorvinor.gametable.players {
	/// <summary>
	/// Shows the avatar once its image has loaded; a failed load leaves it hidden.
	/// </summary>
	public class GameTableDefaultPlayerViewController_updateImageUrl_500__Fun : global::haxe.lang.Function {
		public GameTableDefaultPlayerViewController_updateImageUrl_500__Fun(global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis) : base(1, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the object slot is undefined, the flag is read from the double slot and any
			// nonzero value counts as loaded, so 1.0 shows the avatar and 0.0 does not.
			bool loaded = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( __fn_float1 != 0 )) : (global::haxe.lang.Runtime.toBool(__fn_dyn1)) );
			if (loaded) {
				this._gthis._webImageView.Visible = true;
			}
			
			return default(object);
		}
		
		
		public global::lorvinor.gametable.players.GameTableDefaultPlayerViewController _gthis;
		
	}
}
