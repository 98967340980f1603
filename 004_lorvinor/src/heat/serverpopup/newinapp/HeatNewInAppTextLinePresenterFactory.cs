/*
 * Maps a font code to a text-line presenter. Every branch creates the same presenter type,
 * NewInAppTextLinePresenter, and only the view type handed to the presenter factory differs. Each
 * font calls its own factory method whose name carries that view, so the method and the typeof
 * argument in a branch must name the same view. The method always returns the result of one of the
 * six factory calls, never a value of its own.
 */
namespace heat.serverpopup.newinapp
{
	/// <summary>
	/// Makes a new in-app offer's text line in the scene of its font (NEB, TSPR, TSPB, PNBk, PNB,
	/// PNS); a font it does not know gets the NEB line.
	/// </summary>
	public class HeatNewInAppTextLinePresenterFactory : global::haxe.lang.HxObject, global::lorvinor.serverpopup.newinapp.INewInAppTextLinePresenterFactory, global::hxautofac.IInjectable
	{
		public HeatNewInAppTextLinePresenterFactory(global::haxe.lang.EmptyObject empty)
		{
		}

		/// <summary>
		/// Delegates to the static initializer, which keeps the presenter factory used by every
		/// branch below.
		/// </summary>
		public HeatNewInAppTextLinePresenterFactory(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			global::heat.serverpopup.newinapp.HeatNewInAppTextLinePresenterFactory.__hx_ctor_heat_serverpopup_newinapp_HeatNewInAppTextLinePresenterFactory(this, presenterFactory);
		}

		public static void __hx_ctor_heat_serverpopup_newinapp_HeatNewInAppTextLinePresenterFactory(global::heat.serverpopup.newinapp.HeatNewInAppTextLinePresenterFactory __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			__hx_this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public virtual global::lorvinor.serverpopup.newinapp.NewInAppTextLinePresenter createTextLinePresenter(string font)
		{
			// Held once and passed to every branch, since only the view varies by font.
			global::System.Type presenterType = typeof(global::lorvinor.serverpopup.newinapp.NewInAppTextLinePresenter);
			// Matching is exact and case-sensitive: "PNBk" and "PNB" are separate cases, and "pnb"
			// matches neither and falls to the default.
			switch (font)
			{
				case "TSPR":
				{
					return this._presenterFactory.createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_TSPRView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(presenterType, typeof(global::heat.views.lobby.popups.inApp.InAppLine_TSPRView));
				}

				case "TSPB":
				{
					return this._presenterFactory.createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_TSPBView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(presenterType, typeof(global::heat.views.lobby.popups.inApp.InAppLine_TSPBView));
				}

				case "PNBk":
				{
					return this._presenterFactory.createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_PNBkView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(presenterType, typeof(global::heat.views.lobby.popups.inApp.InAppLine_PNBkView));
				}

				case "PNB":
				{
					return this._presenterFactory.createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_PNBView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(presenterType, typeof(global::heat.views.lobby.popups.inApp.InAppLine_PNBView));
				}

				case "PNS":
				{
					return this._presenterFactory.createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_PNSView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(presenterType, typeof(global::heat.views.lobby.popups.inApp.InAppLine_PNSView));
				}

				// Catches NEB itself, any unknown code and a null font, so all of them get the NEB
				// view.
				default:
				{
					return this._presenterFactory.createAndInitializeWithScenePathHolder_pf_serverpopup_newinapp_NewInAppTextLineView_heat_views_lobby_popups_inApp_InAppLine_NEBView_pf_serverpopup_newinapp_NewInAppTextLinePresenter(presenterType, typeof(global::heat.views.lobby.popups.inApp.InAppLine_NEBView));
				}

			}

		}
	}
}
