/*
 * Supplies two fixed lists of bootstrap module objects as untyped Haxe arrays, one from
 * getCommonModules and one from getViewsModules. Both methods are static and build new module
 * instances on every call, so callers never share module objects between lists or between calls.
 */
using System;
using haxe.lang;

namespace common.bootstrap {
    public class ProjectModuleProvider : haxe.lang.HxObject {
        public ProjectModuleProvider(global::haxe.lang.EmptyObject empty) {
            unchecked {
            }
        }
        public ProjectModuleProvider() {
            global::common.bootstrap.ProjectModuleProvider.__hx_ctor_common_bootstrap_ProjectModuleProvider(this);
        }
        
        public static void __hx_ctor_common_bootstrap_ProjectModuleProvider(global::common.bootstrap.ProjectModuleProvider self) {
        }
        
        /// <summary>
        /// Entries keep the order written here, so anything that applies the modules in array order
        /// sees them in this sequence. Each call creates sixteen new instances.
        /// </summary>
        public static global::Array<object> getCommonModules() {
            return new global::Array<object>(new object[]{new global::heat.bootstrap.HeatSpecificModule(), new global::heat.gametable.HeatGameTableModule(), new global::heat.bootstrap.HeatLeaguesModule(), new global::heat.bootstrap.HeatMegaBonusModule(), new global::heat.serverpopup.HeatServerPopupModule(), new global::heat.igpromo.InGamePromotionModule(), new global::heat.socialcenter.SocialCenterFunctionalityTypesModule(), new global::lorvinor.advertisement.bootstrap.AdvertisementModule(), new global::lorvinor.onereward.bootstrap.OneRewardModule(), new global::lorvinor.pgp.bootstrap.TelraniaGamingPlatformModule(), new global::heat.lobby.promotions.PromotionsModule(), new global::heat.rings.RingsModule(), new global::lorvinor.redirector.RedirectorModule(), new global::heat.bonus.BonusFunctionalityTypesModule(), new global::lorvinor.invitefriends.InviteFriendsFunctionalityTypesModule(), new global::heat.personalOffers.PersonalOffersModule()});
        }
        
        /// <summary>
        /// Returns two view modules, with OldViewsModule ahead of ViewsModule. Adding or reordering
        /// entries here changes only the view list.
        /// </summary>
        public static global::Array<object> getViewsModules() {
            return new global::Array<object>(new object[]{new global::heat.views.OldViewsModule(), new global::heat.views.ViewsModule()});
        }
        
    }
}
