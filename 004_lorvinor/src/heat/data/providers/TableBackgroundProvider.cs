/*
 * Turns a table background name into a scene asset path. The screen aspect ratio is read once,
 * when the object is built, and mapped to a folder tag such as 16x9. Every path except the default
 * one is made by putting that tag into a template. getTableBackgroundScenePath is the entry point:
 * it uses the default lobby background when no tag is set, sends the seven named special tables to
 * getSpecialTableBackground, and treats any other name as a regular table number. The __hx_
 * methods give access to the same methods and to the _aspectRatio field by name.
 */
using System;
using haxe.lang;
using hxautofac;
using momo.cs;
using momo.utils;
using lorvinor.data.providers;
using sydenor.common.screen;

namespace heat.data.providers
{
	public class TableBackgroundProvider : HxObject, IInjectable, ITableBackgroundProvider
	{
		/// <summary>
		/// Sets every path template and constant. In each template, {0} takes the aspect tag;
		/// regular tables also use {1} for the table index.
		/// </summary>
		static TableBackgroundProvider()
		{
			TableBackgroundProvider.DEFAULT_TABLE_BACKGROUND = "Lobby/Games/Backgrounds/sceneBackground_@.object";
			TableBackgroundProvider.REGULAR_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoom{1}.object";
			TableBackgroundProvider.REGULAR_TABLES_COUNT = 9;
			TableBackgroundProvider.TABLE_2x1 = "2x1";
			TableBackgroundProvider.TABLE_16x9 = "16x9";
			TableBackgroundProvider.TABLE_5x3 = "5x3";
			TableBackgroundProvider.TABLE_3x2 = "3x2";
			TableBackgroundProvider.HEAT_ROYAL_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomRoyal.object";
			TableBackgroundProvider.HEAT_REVERSE_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomReverse.object";
			TableBackgroundProvider.HERO_OR_ZERO_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomHeroZero.object";
			TableBackgroundProvider.RED_ATTACK_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomRedAttack.object";
			TableBackgroundProvider.BLACK_ATTACK_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomBlackAttack.object";
			TableBackgroundProvider.HEAT_TURBO_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomTurboHeat.object";
			TableBackgroundProvider.HEAT_HERO_ROYAL_TABLE_TEMPLATE = "Ext/Backgrounds_{0}/sceneRoomHeroRoyale.object";
		}

		/// <summary>
		/// Leaves _aspectRatio unset, and nothing here reads the screen aspect ratio.
		/// </summary>
		public TableBackgroundProvider(EmptyObject empty)
		{

		}

		public TableBackgroundProvider(IGetCurrentAspectRatio currentAspectRatioGetter)
		{
			TableBackgroundProvider.__hx_ctor_heat_data_providers_TableBackgroundProvider(this, currentAspectRatioGetter);
		}

		public static void __hx_ctor_heat_data_providers_TableBackgroundProvider(TableBackgroundProvider __hx_this, IGetCurrentAspectRatio currentAspectRatioGetter)
		{
            // The aspect type is read only here, so a later change of screen shape does not change
            // the paths this instance builds. An unknown type stores null, and
            // getTableBackgroundScenePath checks the tag with isNullOrEmpty before it builds any
            // path.
            __hx_this._aspectRatio = __hx_this.getAspectRatio(currentAspectRatioGetter.getCurrentGameScreenAspectRatioType());
        }

		public static string DEFAULT_TABLE_BACKGROUND;

		public static string REGULAR_TABLE_TEMPLATE;

		/// <summary>
		/// Regular tables are numbered 0 to 8, and any index outside that range is replaced by 0.
		/// </summary>
		public static int REGULAR_TABLES_COUNT;

		public static string TABLE_2x1;

		public static string TABLE_16x9;

		public static string TABLE_5x3;

		public static string TABLE_3x2;

		public static string HEAT_ROYAL_TABLE_TEMPLATE;

		public static string HEAT_REVERSE_TABLE_TEMPLATE;

		public static string HERO_OR_ZERO_TABLE_TEMPLATE;

		public static string RED_ATTACK_TABLE_TEMPLATE;

		public static string BLACK_ATTACK_TABLE_TEMPLATE;

		public static string HEAT_TURBO_TABLE_TEMPLATE;

		public static string HEAT_HERO_ROYAL_TABLE_TEMPLATE;

		/// <summary>
		/// Folder tag from getAspectRatio, such as 3x2. It is set in the constructor and through
		/// __hx_setField, and both path builders read it.
		/// </summary>
		public string _aspectRatio;

		public virtual int getTableIndexByImage(string image)
		{
			// Reads the name as a whole number and returns 0 when no number comes out. For
			// example, "4" gives 4, while a name that is not a number gives 0, which is the first
			// regular table.
			Null<int> tableIndex = Std.parseInt(image);
			if ((!((bool) (tableIndex).hasValue)))
			{
				return 0;
			}

			return ((int) (tableIndex).@value );
		}

		public virtual string getTableBackgroundScenePath(string background)
		{
			if (global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(_aspectRatio))
			{
				return this.getDefaultTableBackgroundScenePath();
			}

			// A null name is matched as an empty string. These seven names must match the cases in
			// getSpecialTableBackground, because only they have their own template.
			switch (((string) (background) ?? ""))
			{
				case "blackAttack":
				case "heatReverse":
				case "heatRoyal":
				case "heroRoyal":
				case "heroZero":
				case "redAttack":
				case "turboHeat":
				{
					return this.getSpecialTableBackground(background);
				}
			}

			// Any other name is read as an index, and getRegularTableBackgroundByIndex turns an
			// out-of-range result into 0.
			int tableIndex = this.getTableIndexByImage(background);
			return this.getRegularTableBackgroundByIndex(tableIndex);
		}

		public virtual string getDefaultTableBackgroundScenePath()
		{
			return TableBackgroundProvider.DEFAULT_TABLE_BACKGROUND;
		}

		public virtual string getRegularTableBackgroundByIndex(int tableIndex)
		{
			// Example: index 12 with tag 16x9 fails this range check and becomes 0, so the filled
			// template points to sceneRoom0 under Backgrounds_16x9.
			if (((tableIndex >= 0) && (tableIndex < TableBackgroundProvider.REGULAR_TABLES_COUNT)))
			{
				tableIndex = tableIndex;
			}
			else
			{
				tableIndex = 0;
			}

			return FormatUtil.format(TableBackgroundProvider.REGULAR_TABLE_TEMPLATE, new Array<object>(new object[]{((object) (this._aspectRatio) ), ((int) (tableIndex) )}));
		}

		public virtual string getSpecialTableBackground(string background)
		{
			string path = default(string);
			// Picks the template for each special name. These templates have only the {0} tag
			// slot, so one value is formatted in.
			switch (((string) (background) ?? ""))
			{
				case "blackAttack":
				{
					path = TableBackgroundProvider.BLACK_ATTACK_TABLE_TEMPLATE;
					break;
				}

				case "heatReverse":
				{
					path = TableBackgroundProvider.HEAT_REVERSE_TABLE_TEMPLATE;
					break;
				}

				case "heatRoyal":
				{
					path = TableBackgroundProvider.HEAT_ROYAL_TABLE_TEMPLATE;
					break;
				}

				case "heroRoyal":
				{
					path = TableBackgroundProvider.HEAT_HERO_ROYAL_TABLE_TEMPLATE;
					break;
				}

				case "heroZero":
				{
					path = TableBackgroundProvider.HERO_OR_ZERO_TABLE_TEMPLATE;
					break;
				}

				case "redAttack":
				{
					path = TableBackgroundProvider.RED_ATTACK_TABLE_TEMPLATE;
					break;
				}

				case "turboHeat":
				{
					path = TableBackgroundProvider.HEAT_TURBO_TABLE_TEMPLATE;
					break;
				}
			}

			return FormatUtil.formatSingle(path, ((object) (this._aspectRatio) ));
		}

		/// <summary>
		/// Maps the numeric aspect type to a tag: 1 gives 3x2, 2 gives 5x3, 3 gives 16x9, 4 gives
		/// 2x1, and any other value gives null.
		/// </summary>
		public virtual string getAspectRatio(int aspectType)
		{
			switch (((int) (aspectType) ))
			{
				case 1:
				{
					return TableBackgroundProvider.TABLE_3x2;
				}

				case 2:
				{
					return TableBackgroundProvider.TABLE_5x3;
				}

				case 3:
				{
					return TableBackgroundProvider.TABLE_16x9;
				}

				case 4:
				{
					return TableBackgroundProvider.TABLE_2x1;
				}

				default:
				{
					return null;
				}
			}
		}

        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            // Writes a field found by its hash. Only _aspectRatio is handled here, with the value
            // turned into a string; other hashes go to the base class.
            switch (hash)
            {
                case 1674415636:
                {
                    this._aspectRatio = Runtime.toString(value);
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
            // Reads a field found by its hash. A method name returns a Closure bound to this
            // instance, _aspectRatio returns its value, and unknown hashes go to the base class.
            switch (hash)
            {
                case 90321693:
                {
                    return new Closure(this, "getAspectRatio", 90321693);
                }

                case 604108953:
                {
                    return new Closure(this, "getSpecialTableBackground", 604108953);
                }

                case 1070782597:
                {
                    return new Closure(this, "getRegularTableBackgroundByIndex", 1070782597);
                }

                case 823444416:
                {
                    return new Closure(this, "getDefaultTableBackgroundScenePath", 823444416);
                }

                case 1351921291:
                {
                    return new Closure(this, "getTableBackgroundScenePath", 1351921291);
                }

                case 1426372810:
                {
                    return new Closure(this, "getTableIndexByImage", 1426372810);
                }

                case 1674415636:
                {
                    return this._aspectRatio;
                }

                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }
        }

        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            // Calls a method found by its hash, turning the first entry of dynargs into the
            // parameter type that method needs.
            switch (hash)
            {
                case 90321693:
                {
                    return this.getAspectRatio(Runtime.toInt(dynargs[0]));
                }

                case 604108953:
                {
                    return this.getSpecialTableBackground(Runtime.toString(dynargs[0]));
                }

                case 1070782597:
                {
                    return this.getRegularTableBackgroundByIndex(Runtime.toInt(dynargs[0]));
                }

                case 823444416:
                {
                    return this.getDefaultTableBackgroundScenePath();
                }

                case 1351921291:
                {
                    return this.getTableBackgroundScenePath(Runtime.toString(dynargs[0]));
                }

                case 1426372810:
                {
                    return this.getTableIndexByImage(Runtime.toString(dynargs[0]));
                }

                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }
        }

        public override void __hx_getFields(Array<object> baseArr)
        {
            // Adds the one instance field to the list before the base class adds its own.
            baseArr.push("_aspectRatio");
            base.__hx_getFields(baseArr);
        }
    }
}
