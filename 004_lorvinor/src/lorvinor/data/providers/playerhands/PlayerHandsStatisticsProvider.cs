/*
 * Tracks how many hands the player has played. The count is parsed from the user statistics on
 * construction and again each time the user data provider signals a statistics update, and
 * onHandWasPlayed adds one locally between updates. Every statistics update therefore overwrites
 * local increments with the provider's figure. The __hx_* overrides expose the count, the provider
 * and both methods by hash.
 */
namespace lorvinor.data.providers.playerhands {
    public class PlayerHandsStatisticsProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.data.providers.playerhands.IPlayedHandEventsListener, global::haxe.lang.IHxObject, global::lorvinor.data.providers.playerhands.IPlayerHandsStatisticsProvider {
        
        static PlayerHandsStatisticsProvider() {
            // The statistics key that updateHandsStatistic reads the hands played from.
            global::lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider.HandsPlayedIcon = 26;
        }
        
        
        public PlayerHandsStatisticsProvider(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public PlayerHandsStatisticsProvider(global::lorvinor.data.providers.UserDataProvider userDataProvider) {
            global::lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider.__hx_ctor_pf_data_providers_playerhands_PlayerHandsStatisticsProvider(this, userDataProvider);
        }
        
        
        /// <summary>
        /// Subscribes before the first read so later updates are caught, then reads at once in case
        /// statistics are already loaded.
        /// </summary>
        public static void __hx_ctor_pf_data_providers_playerhands_PlayerHandsStatisticsProvider(global::lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider __hx_this, global::lorvinor.data.providers.UserDataProvider userDataProvider) {
            __hx_this._userDataProvider = userDataProvider;
            // The Closure names the method by string and by hash; the hash matches the
            // updateHandsStatistic case in __hx_invokeField and __hx_getField.
            __hx_this._userDataProvider.userStatisticsUpdated.add(new global::haxe.lang.Closure(((object) (__hx_this) ), "updateHandsStatistic", 857336949));
            __hx_this.updateHandsStatistic();
        }
        
        
        public static int HandsPlayedIcon;
        
        public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
        
        /// <summary>
        /// Empty until statistics arrive whose entry parses as an integer.
        /// </summary>
        public global::haxe.lang.Null<int> handsPlayed;
        
        /// <summary>
        /// Example: statistics set the count to 40 and two hands are then played here, so it reads
        /// 42 until the next statistics update replaces it. Each increment is logged.
        /// </summary>
        public virtual void onHandWasPlayed() {
            global::lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider provider = this;
            provider.handsPlayed = new global::haxe.lang.Null<int>(provider.handsPlayed.value + 1, true);
            global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("handsPlayed statistics was updated by client to ", global::haxe.lang.Runtime.toString(this.handsPlayed.toDynamic())), null, new global::haxe.lang.DynamicObject(new int[]{((int) (302979532) ), ((int) (1547539107) ), ((int) (1648581351) )}, new object[]{((object) ("onHandWasPlayed")), ((object) ("lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider")), ((object) ("PlayerHandsStatisticsProvider.hx"))}, new int[]{((int) (1981972957) )}, new double[]{((double) (22) )}));
        }
        
        
        /// <summary>
        /// Does nothing when userStatistics is null, so the previous count stays. Otherwise the
        /// entry under HandsPlayedIcon is turned into text and parsed, so a stored 17 and a stored
        /// "17" both give 17.
        /// </summary>
        public virtual void updateHandsStatistic() {
            if (this._userDataProvider.userStatistics != null) {
                string handsPlayedText = global::haxe.lang.Runtime.toString(this._userDataProvider.userStatistics.get(global::lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider.HandsPlayedIcon).toDynamic());
                // Std.parseInt returns null for text without a leading integer, which leaves
                // handsPlayed empty.
                this.handsPlayed = global::Std.parseInt(handsPlayedText);
                global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("handsPlayed statistics was updated by server to ", global::haxe.lang.Runtime.toString(this.handsPlayed.toDynamic())), null, new global::haxe.lang.DynamicObject(new int[]{((int) (302979532) ), ((int) (1547539107) ), ((int) (1648581351) )}, new object[]{((object) ("updateHandsStatistic")), ((object) ("lorvinor.data.providers.playerhands.PlayerHandsStatisticsProvider")), ((object) ("PlayerHandsStatisticsProvider.hx"))}, new int[]{((int) (1981972957) )}, new double[]{((double) (29) )}));
            }
            
        }
        
        
        /// <summary>
        /// A handsPlayed write by hash goes through ofDynamic, so a null value leaves the count
        /// empty.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1138937541:
                    {
                        this._userDataProvider = ((global::lorvinor.data.providers.UserDataProvider) (value) );
                        return value;
                    }
                    
                    
                    case 1282697367:
                    {
                        this.handsPlayed = global::haxe.lang.Null<object>.ofDynamic<int>(value);
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Method hashes return a Closure bound to this instance; handsPlayed comes back through
        /// toDynamic, so an empty count reads as null.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 857336949:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "updateHandsStatistic", ((int) (857336949) ))) );
                    }
                    
                    
                    case 981629774:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "onHandWasPlayed", ((int) (981629774) ))) );
                    }
                    
                    
                    case 1282697367:
                    {
                        return this.handsPlayed.toDynamic();
                    }
                    
                    
                    case 1138937541:
                    {
                        return ((object) (this._userDataProvider) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Both methods return nothing, so these calls yield null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 857336949:
                    {
                        this.updateHandsStatistic();
                        break;
                    }
                    
                    
                    case 981629774:
                    {
                        this.onHandWasPlayed();
                        break;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Names go in before the base call, so this type's two fields come first.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("handsPlayed");
                baseArr.push("_userDataProvider");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
