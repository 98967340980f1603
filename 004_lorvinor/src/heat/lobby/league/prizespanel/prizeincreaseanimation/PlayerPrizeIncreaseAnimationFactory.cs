
/*
 * Builds a prize increase animation strategy through the Autofac component context held since
 * construction. createStrategy first resolves PlayerPrizeIncreaseAnimationAbConfig by its concrete
 * type. It then resolves IPrizeIncreaseAnimationStrategy and hands that config over as a
 * TypedParameter, so a constructor parameter of type IPrizeIncreaseAnimationConfig receives it.
 * Whether each call yields new instances depends on how the container registers these types. The
 * __hx_* overrides expose the context field and createStrategy by hash.
 */
namespace heat.lobby.league.prizespanel.prizeincreaseanimation {
	public class PlayerPrizeIncreaseAnimationFactory : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationFactory {
		/// <summary>
		/// Skips the real constructor, so _componentContext stays null and createStrategy cannot
		/// resolve anything.
		/// </summary>
		public PlayerPrizeIncreaseAnimationFactory(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The context is kept and used on every createStrategy call.
		/// </summary>
		public PlayerPrizeIncreaseAnimationFactory(global::Autofac.IComponentContext compomentContext) {
			unchecked {
				#line 13 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
				this._componentContext = compomentContext;
			}
		}
		
		
		/// <summary>
		/// Resolves two services on each call. Resolve throws if either type cannot be resolved
		/// from the context.
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy createStrategy() {
			unchecked {
				#line 17 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
				// Resolved by concrete class rather than by interface, so this config type is
				// chosen even if another IPrizeIncreaseAnimationConfig is registered.
				global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig config = ((global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig) (((object) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayerPrizeIncreaseAnimationAbConfig)))) ));
				#line 18 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
				// The TypedParameter supplies the config to any strategy constructor parameter of
				// type IPrizeIncreaseAnimationConfig, in place of whatever the container would
				// inject for that type.
				return ((global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy) (((object) (global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy), new global::Autofac.TypedParameter(typeof(global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig), ((global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig) (((object) (config)) ))) ))) ));
			}
		}
		
		
		/// <summary>
		/// Only the context field is writable by hash; every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				if (hash == 1435237649) {
					#line 3 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
					this._componentContext = ((global::Autofac.IComponentContext) (value) );
					#line 3 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Returns a Closure for createStrategy or the stored context, and otherwise defers to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 388282255:
					{
						#line 17 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
						return new global::haxe.lang.Closure(this, "createStrategy", 388282255);
					}
					
					
					case 1435237649:
					{
						#line 3 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
						return this._componentContext;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Only createStrategy is callable by hash, and it takes no arguments from dynargs.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				if (hash == 388282255) {
					#line 17 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
					return this.createStrategy();
				}
				else {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 3 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayerPrizeIncreaseAnimationFactory.hx"
				baseArr.push("_componentContext");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Set once in the constructor, or through __hx_setField.
		/// </summary>
		public global::Autofac.IComponentContext _componentContext;
	}
}
