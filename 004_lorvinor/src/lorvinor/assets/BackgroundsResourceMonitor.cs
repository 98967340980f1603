/*
 * Picks and describes the background asset package for the current screen. packageToLoad joins
 * "Ext/" with a folder chosen from the screen's aspect-ratio type, versionSuffix comes from the
 * project config, and a loading error never triggers a reload. The screen and config are stored by
 * the constructor helper and read each time the base monitor asks for the package name, so both
 * must be set before a load starts. reloadBackgrounds hands control back to the base class's
 * proceedReloadResources. The __hx_ methods let dynamic callers read, write and invoke these
 * members by a hashed name.
 */
using System;
using haxe.lang;
using hxautofac;
using lorvinor.common.resources;
using lorvinor.dynamicconfig;
using sydenor.common.screen;

namespace lorvinor.assets
{
	public class BackgroundsResourceMonitor : ResourceMonitor, IInjectable
	{
		/// <summary>
		/// Runs no setup, so _screenController and _projectConfig stay null until assigned; until
		/// then packageToLoad throws through getBackgroundsFolderName.
		/// </summary>
		public BackgroundsResourceMonitor(EmptyObject empty) : base(EmptyObject.EMPTY)
		{
		}

		public BackgroundsResourceMonitor(IPrioritizedResourceLoader loader, GameScreen screenController, IProjectConfig projectConfig) : base(EmptyObject.EMPTY)
		{
			BackgroundsResourceMonitor.__hx_ctor_pf_assets_BackgroundsResourceMonitor(this, loader, screenController, projectConfig);
		}

		public static void __hx_ctor_pf_assets_BackgroundsResourceMonitor(BackgroundsResourceMonitor __hx_this, IPrioritizedResourceLoader loader, GameScreen screenController, IProjectConfig projectConfig)
		{
			// Both fields are assigned before the base constructor helper runs, so they are
			// already set if that helper calls the overridden packageToLoad or versionSuffix.
			__hx_this._screenController = screenController;
			__hx_this._projectConfig = projectConfig;
			ResourceMonitor.__hx_ctor_pf_common_resources_ResourceMonitor(__hx_this, loader);
		}

		public virtual void reloadBackgrounds()
		{
			this.proceedReloadResources();
		}

		public override bool reloadOnLoadingError()
		{
			return false;
		}

		public override string packageToLoad()
		{
			// For example, an HDPI screen gives "Ext/Backgrounds_5x3"; any exception from
			// getBackgroundsFolderName propagates from here.
			return Runtime.concat("Ext/", this.getBackgroundsFolderName(this._screenController));
		}

		public override string versionSuffix()
		{
			return this._projectConfig.tableBackgroundsAssetSuffix();
		}

		/// <summary>
		/// Maps the aspect ratio's density type to one of four folder names. It throws for a null
		/// controller or for any other type, so there is no default folder.
		/// </summary>
		public virtual string getBackgroundsFolderName(GameScreen screenController)
		{
			if (screenController == null)
			{
				throw HaxeException.wrap("Screen controller should be initialized by now.");
			}
			AspectRatio aspectRatio = screenController.gameScreenAspectRatio;
			switch (aspectRatio.get_type())
			{
				case ScreenDensityType.MDPI:
				{
					return "Backgrounds_3x2";
				}

				case ScreenDensityType.HDPI:
				{
					return "Backgrounds_5x3";
				}

				case ScreenDensityType.XHDPI:
				{
					return "Backgrounds_16x9";
				}

				case ScreenDensityType.XXHDPI:
				{
					return "Backgrounds_2x1";
				}

				default:
				{
					throw HaxeException.wrap("Not supported aspect.");
				}
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			// One hash writes _screenController and another writes _projectConfig; every other
			// hash is passed to the base class.
			if (hash != 840222087)
			{
				if (hash == 888075964)
				{
					this._projectConfig = (IProjectConfig) value;
					return value;
				}
			}
			else
			{
				this._screenController = (GameScreen) value;
				return value;
			}
			return base.__hx_setField(field, hash, value, handleProperties);
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 765791591:
				{
					return new Closure(this, "packageToLoad", 765791591);
				}

				case 840222087:
				{
					return this._screenController;
				}

				case 888075964:
				{
					return this._projectConfig;
				}

				case 934392008:
				{
					return new Closure(this, "getBackgroundsFolderName", 934392008);
				}

				case 1561763849:
				{
					return new Closure(this, "versionSuffix", 1561763849);
				}

				case 1586437612:
				{
					return new Closure(this, "reloadBackgrounds", 1586437612);
				}

				case 157580452:
				{
					return new Closure(this, "reloadOnLoadingError", 157580452);
				}
			}
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}

		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				// These three overrides are called reflectively. getBackgroundsFolderName takes
				// its screen from the first argument, and reloadBackgrounds falls through to
				// return null.
				case 157580452:
				case 765791591:
				case 1561763849:
				{
					return Runtime.slowCallField(this, field, dynargs);
				}

				case 934392008:
				{
					return this.getBackgroundsFolderName((GameScreen) dynargs[0]);
				}

				case 1586437612:
				{
					this.reloadBackgrounds();
					break;
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("_projectConfig");
			baseArr.push("_screenController");
			base.__hx_getFields(baseArr);
		}

		public GameScreen _screenController;

		public IProjectConfig _projectConfig;
	}
}
