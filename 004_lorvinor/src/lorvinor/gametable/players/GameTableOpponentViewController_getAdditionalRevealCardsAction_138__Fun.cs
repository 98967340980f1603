/*
 * Holds the body of the action returned by
 * GameTableOpponentViewController.getAdditionalRevealCardsAction. It takes no arguments and works
 * on the captured controller. When the controller has more than one card holder, it moves the
 * first two cards according to the seat position, and it always returns null.
 */
using haxe.lang;
namespace lorvinor.gametable.players
{
	public class GameTableOpponentViewController_getAdditionalRevealCardsAction_138__Fun : global::haxe.lang.Function
	{
		public GameTableOpponentViewController_getAdditionalRevealCardsAction_138__Fun(global::lorvinor.gametable.players.GameTableOpponentViewController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// Needs at least two holders, because indexes 0 and 1 are both read.
			if (( ( _gthis._cardHolders != null ) && ( _gthis._cardHolders.length > 1 ) )) {
				// Positions 1 and 2 push both cards left (factors -2 and -1 of the holder width);
				// positions 3 and 4 push them right (0.5 and 1). Position 0 and any other value
				// leave the cards in place, and holders past index 1 are never moved.
				switch (_gthis._position) {
				case 0:
					{
						break;
					}
				
				case 1:
					{
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[0]) ), -2);
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[1]) ), -1);
						break;
					}
				
				
				case 2:
					{
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[0]) ), -2);
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[1]) ), -1);
						break;
					}
				
				
				case 3:
					{
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[0]) ), 0.5);
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[1]) ), 1);
						break;
					}
				
				
				case 4:
					{
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[0]) ), 0.5);
						this._gthis.updatePosition(((global::Evtero.Scene.V3.ContainerNode) (_gthis._cardHolders[1]) ), 1);
						break;
					}
				
				}
				
			}
			
			return ( default(object) );
		}
		
		
		public global::lorvinor.gametable.players.GameTableOpponentViewController _gthis;
	}
}
