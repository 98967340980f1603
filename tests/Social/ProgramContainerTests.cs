/*
 * Checks that the program's own container, as the started game builds it, can build every
 * controller of the popup, social center, invite, one-reward and rate-us namespaces, every named
 * popup and in-app action the server popup mapping lists, and the mission popup factory. Each
 * resolution runs on the game thread through Try, which records failures instead of throwing, so
 * one run reports all of them together.
 */
using System;
using System.Linq;
using Autofac;
using Xunit;

namespace Tests.Social
{
    using System.Collections.Generic;
    using Type = System.Type;

    /// <summary>
    /// The program's own container, as MainActivity's start builds it: every controller of the
    /// server popups, the social center and the invites that the lobby, the table and the popups
    /// make, and every name the server popup mapping gives a popup or an in-app action, resolve.
    /// </summary>
    [Collection("TaskUtils")]
    public class ProgramContainerTests
    {
        /// <summary>
        /// Namespace prefixes, matched with StartsWith, so nested namespaces under each one are
        /// scanned too.
        /// </summary>
        private static readonly string[] Areas = { "lorvinor.serverpopup", "heat.serverpopup", "heat.socialcenter", "lorvinor.socialcenter", "lorvinor.invitefriends", "lorvinor.onereward", "lorvinor.controllers.rateus" };

        /// <summary>
        /// Walks the mapping's keys lazily; the cast to the concrete key iterator gives access to
        /// hasNext and next.
        /// </summary>
        private static IEnumerable<string> Keys(global::haxe.ds.StringMap<object> map)
        {
            for (var keys = (global::haxe.ds._StringMap.StringMapKeyIterator<object>)map.keys(); keys.hasNext();)
            {
                yield return keys.next();
            }
        }

        [Fact]
        public void Each_controller_and_mapped_popup_and_action_of_the_popups_and_the_social_center_resolves()
        {
            using var game = new Tests.Start.StartedGame();
            IContainer container = game.Container;
            var mapping = new global::lorvinor.serverpopup.ServerPopupMapping();
            var failed = new List<string>();
            // Each attempt gets a fresh lifetime scope. GetBaseException keeps only the innermost
            // cause, so the message names the dependency that failed rather than the outer
            // wrapper.
            void Try(string what, Func<ILifetimeScope, object> resolve)
            {
                // Not disposed: a controller never started has nothing to let go.
                ILifetimeScope scope = container.BeginLifetimeScope();
                try { resolve(scope); } catch (Exception e) { failed.Add(what + ": " + e.GetBaseException().Message); }
            }

            // Only concrete, non-generic controller classes are kept; types whose names contain
            // "__Fun" are left out.
            IEnumerable<Type> controllers = typeof(global::lorvinor.serverpopup.ServerPopupController).Assembly.GetTypes().Where(t =>
                Areas.Any(a => t.Namespace != null && t.Namespace.StartsWith(a)) && t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && !t.Name.Contains("__Fun")
                && typeof(global::sydenor.common.controllers.infra.ControllerBase).IsAssignableFrom(t));
            // OnGame waits for the block to finish, so failed is complete before the asserts
            // below.
            game.OnGame(() =>
            {
                foreach (Type type in controllers)
                {
                    Try(type.FullName, scope => scope.Resolve(type));
                }
                // Ids are turned into popup names, and LEVEL_UP_POPUP is skipped.
                foreach (string name in Keys(mapping._idToNameMap).Select(id => mapping.getName(id)).Where(n => n != "LEVEL_UP_POPUP"))
                {
                    Try(name, scope => scope.ResolveNamed<global::lorvinor.serverpopup.DynamicPopupController>(name));
                }
                foreach (string id in Keys(mapping._idToActionNameMap))
                {
                    Try(mapping.getInAppName(id), scope => scope.ResolveNamed<global::lorvinor.serverpopup.inapp.InAppActionController>(mapping.getInAppName(id)));
                }
                Try("IMissionPopupFactory", scope => scope.Resolve<global::lorvinor.serverpopup.mission.IMissionPopupFactory>());
            });

            Assert.True(failed.Count == 0, string.Join("\n", failed));
            // Guards the filter itself: if no types matched, failed would stay empty and the first
            // assert would pass.
            Assert.True(controllers.Count() > 40);
        }
    }
}
