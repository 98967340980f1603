namespace heat.megabonus.gameTable._MegabonusTableIndicatorView
{
	/// <summary>
	/// The game-table scene seen as the mega bonus indicator.
	/// </summary>
	public class MegabonusTableIndicatorView_Impl_
	{
		public static void startReadyAnimation(global::heat.views.lobby.games.SceneView view)
		{
			view.megabonus_MegabonusReady();
		}
		
		
	}
}
