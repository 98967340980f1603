/*
 * Watches the loading of the mega bonus asset package by giving the base resource monitor three
 * values: the package name, the scene type used to check that the assets are ready, and a version
 * suffix taken from the mega bonus config. The constructor first runs the base setup with the
 * loader, UI factory and analytics tracker, then stores the config that versionSuffix reads.
 */
using System;
using haxe.lang;
using heat.views.ext.megabonus;
using Evtero;
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Utils;
using momo.cs;
using momo.utils;
using lorvinor.common.resources;
using lorvinor.controllers.analytics;
using lorvinor.servercommunication.megabonusservice;
using hxautofac;
using britevex.shared;

namespace heat.megabonus
{
	public class MegaBonusResourceMonitor : ResourceMonitorWithSceneCheck, IInjectable
	{
		/// <summary>
		/// Leaves _megabonusConfig unset, and versionSuffix reads that field.
		/// </summary>
		public MegaBonusResourceMonitor(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
            
        }

		public MegaBonusResourceMonitor(IPrioritizedResourceLoader loader, UIFactory uiFactory, MegabonusConfigWrapper megabonusConfig, IAnalyticsTracker analyticsTracker) : base(EmptyObject.EMPTY)
		{
			MegaBonusResourceMonitor.__hx_ctor_heat_megabonus_MegaBonusResourceMonitor(this, loader, uiFactory, megabonusConfig, analyticsTracker);
		}

		public static void __hx_ctor_heat_megabonus_MegaBonusResourceMonitor(MegaBonusResourceMonitor __hx_this, IPrioritizedResourceLoader loader, UIFactory uiFactory, MegabonusConfigWrapper megabonusConfig, IAnalyticsTracker analyticsTracker)
		{
            // The base setup runs first with the shared services. The config is stored afterwards
            // and is not passed to the base class.
            ResourceMonitorWithSceneCheck.__hx_ctor_pf_common_resources_ResourceMonitorWithSceneCheck(__hx_this, loader, uiFactory, analyticsTracker);
            __hx_this._megabonusConfig = megabonusConfig;
        }

		public MegabonusConfigWrapper _megabonusConfig;

		public override string packageToLoad()
		{
			return "Ext/Megabonus";
		}

		public override System.Type getTestSceneClass()
		{
			return typeof(SceneTestAssetsReadyView);
		}

		/// <summary>
		/// The suffix is asked from the config on every call and is not kept.
		/// </summary>
		public override string versionSuffix()
		{
			return this._megabonusConfig.megabonusAssetSuffix();
		}

        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            // Field access by hash covers only _megabonusConfig and the three overridden methods;
            // other hashes go to the base class.
            switch (hash)
            {
                case 1243784976:
                {
                    this._megabonusConfig = ((MegabonusConfigWrapper) (value) );
                    return value;
                }

                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }
        }

        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1561763849:
                {
                    return new Closure(this, "versionSuffix", 1561763849);
                }

                case 870822260:
                {
                    return new Closure(this, "getTestSceneClass", 870822260);
                }

                case 765791591:
                {
                    return new Closure(this, "packageToLoad", 765791591);
                }

                case 1243784976:
                {
                    return this._megabonusConfig;
                }

                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }

        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("_megabonusConfig");
            base.__hx_getFields(baseArr);
        }
    }
}
