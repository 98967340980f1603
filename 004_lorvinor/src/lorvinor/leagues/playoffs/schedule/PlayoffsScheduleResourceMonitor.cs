/*
 * Resource monitor for the playoffs schedule asset package. It names the package path, takes the
 * version suffix from PlayoffsConfig and names the test scene class, leaving the monitoring itself
 * to ResourceMonitorWithSceneCheck. Construction is split so that the base's ctor helper runs
 * before _config is set. The dynamic field accessors expose _config and the three overrides by
 * hash.
 */
using System;


namespace lorvinor.leagues.playoffs.schedule {
    public class PlayoffsScheduleResourceMonitor : global::lorvinor.common.resources.ResourceMonitorWithSceneCheck, global::hxautofac.IInjectable {
        /// <summary>
        /// Empty-object path: the base is built with EMPTY, no helper runs, and _config stays null.
        /// </summary>
        public PlayoffsScheduleResourceMonitor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Runs the static helper after the empty base constructor, so the chain of ctor helpers
        /// does the real initialization.
        /// </summary>
        public PlayoffsScheduleResourceMonitor(global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig playoffsConfig) : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::lorvinor.leagues.playoffs.schedule.PlayoffsScheduleResourceMonitor.__hx_ctor_pf_leagues_playoffs_schedule_PlayoffsScheduleResourceMonitor(this, loader, uiFactory, analyticsTracker, playoffsConfig);
        }
        
        
        public static void __hx_ctor_pf_leagues_playoffs_schedule_PlayoffsScheduleResourceMonitor(global::lorvinor.leagues.playoffs.schedule.PlayoffsScheduleResourceMonitor __hx_this, global::lorvinor.common.resources.IPrioritizedResourceLoader loader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig playoffsConfig) {
            // Base initialization runs first, then _config is set.
            global::lorvinor.common.resources.ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
            __hx_this._config = playoffsConfig;
        }
        
        
        public global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig _config;
        
        public override string packageToLoad() {
            return "Ext/Playoffs/Schedule";
        }
        
        
        public override string versionSuffix() {
            // Read from _config on each call rather than cached.
            return this._config.get_schedulePackageVersionSuffix();
        }
        
        
        public override global::System.Type getTestSceneClass() {
            return typeof(global::heat.views.ext.playoffs.schedule.SceneTestAssetsReadyView);
        }
        
        
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            // Assigning through the _config hash sets the field directly. Any other field is
            // passed on to the base.
            if (( hash == 910780513 )) {
                this._config = ((global::lorvinor.leagues.playoffs.schedule.PlayoffsConfig) (@value) );
                return @value;
            }
            return base.__hx_setField(field, hash, @value, handleProperties);
        }
        
        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            // Method names yield closures bound to this monitor, the _config hash returns the
            // field, and anything else falls through to the base.
            switch (hash) {
                case 870822260:
                {
                    return new global::haxe.lang.Closure(this, "getTestSceneClass", 870822260);
                }
                
                
                case 1561763849:
                {
                    return new global::haxe.lang.Closure(this, "versionSuffix", 1561763849);
                }
                
                
                case 765791591:
                {
                    return new global::haxe.lang.Closure(this, "packageToLoad", 765791591);
                }
                
                
                case 910780513:
                {
                    return this._config;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        public override void __hx_getFields(global::Array<object> baseArr) {
            // _config is listed ahead of the base's fields.
            baseArr.push("_config");
            base.__hx_getFields(baseArr);
        }
    }
}
