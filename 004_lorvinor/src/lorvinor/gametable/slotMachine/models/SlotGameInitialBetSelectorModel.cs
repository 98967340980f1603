/*
 * Chooses which entry of a bet list to preselect, using the last spin bet held in storage. It
 * checks that the list is non-null, non-empty and sorted by value. A stored bet above zero is then
 * clamped to the list's range and matched to the first bet whose value is at least as large. With
 * no stored bet it picks the second entry, or the only one. Failures surface as wrapped argument
 * or invalid-operation exceptions.
 */
using haxe.lang;

using hxautofac;

using momo.cs.errors;

using xlog;

namespace lorvinor.gametable.slotMachine.models {
	public class SlotGameInitialBetSelectorModel : HxObject, IInjectable, ISlotGameInitialBetSelectorModel {
		public static Logger _log = LogManager.get_instance().getLogger("SlotGameInitialBetSelectorModel", null);
		/// <summary>
		/// Source of the previously used spin bet. It is read once per getInitialBetIndex call.
		/// </summary>
		public ISlotGameLastSpinBetStorage _storage = default(ISlotGameLastSpinBetStorage);
		public SlotGameInitialBetSelectorModel(EmptyObject empty) {
		}
		public SlotGameInitialBetSelectorModel(ISlotGameLastSpinBetStorage storage) {
			__hx_ctor_pf_gametable_slotMachine_models_SlotGameInitialBetSelectorModel(this, storage);
		}
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotGameInitialBetSelectorModel(SlotGameInitialBetSelectorModel __hx_this, ISlotGameLastSpinBetStorage storage) {
			__hx_this._storage = storage;
		}
		/// <summary>
		/// Returns an index into bets, whose items are SlotGameBet instances sorted by value. The
		/// result is always within 0 to length-1 whenever the method returns normally.
		/// </summary>
		public virtual int getInitialBetIndex(Array<object> bets) {
			_log.info_2(default(Null<int>), "getInitialBetIndex", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{25}));
			// A null list fails fast with ArgumentNullException; the message names the method and
			// the parameter.
			if (bets == null) {
				throw HaxeException.wrap(new ArgumentNullException(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("", Std.@string(new Closure(this, "getInitialBetIndex", 1779433647))), "#"), "bets"), " must be not null"), null, null));
			}
			// An empty list is rejected, because every later branch indexes into it.
			if (bets.length == 0) {
				throw HaxeException.wrap(new ArgumentException(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("", Std.@string(new Closure(this, "getInitialBetIndex", 1779433647))), "#"), "bets"), " must contain at least one item"), null, null));
			}
			// Must run before the range checks, which treat the first item as the minimum and the
			// last as the maximum.
			assertSortedACD(bets);
			double storedBet = this._storage.getStoredSpinBet();
			// A stored value of zero or below is treated as no stored bet and drops to the default
			// choice further down.
			if (storedBet > 0) {
				_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Recieved previous spin bet from local storage (value = "), Runtime.toString(storedBet)), "). Try to reuse."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{32}));
				SlotGameBet lastBet = ((SlotGameBet) (bets[bets.length - 1]));
				// Clamps to the top: with values [1, 2, 5, 10], a stored bet of 20 returns index
				// 3.
				if (storedBet > lastBet.value) {
					_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Storage bet value is greater than max bet from list. Retrieve max bet "), Std.@string(lastBet)), "."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{35}));
					return bets.length - 1;
				}
				SlotGameBet firstBet = ((SlotGameBet) (bets[0]));
				// Clamps to the bottom: with values [1, 2, 5, 10], a stored bet of 0.5 returns
				// index 0.
				if (storedBet < firstBet.value) {
					_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Storage bet value is lower than min bet from list. Retrieve min bet "), Std.@string(firstBet)), "."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{40}));
					return 0;
				}
				// Linear scan for the first bet whose value is greater than or equal to the stored
				// bet, with -1 meaning none found. With values [1, 2, 5, 10], a stored bet of 3
				// stops at value 5 and gives index 2.
				int nearestHighestValueIndex = -1;
				int i = -1;
				object iterator = bets.iterator();
				while (Runtime.toBool(Runtime.callField(iterator, "hasNext", 407283053, null))) {
					SlotGameBet bet = ((SlotGameBet) (Runtime.callField(iterator, "next", 1224901875, null)));
					++i;
					if (storedBet <= bet.value) {
						nearestHighestValueIndex = i;
						break;
					}
				}
				if (nearestHighestValueIndex != -1) {
					// The exact and nearest-higher cases log different messages but return the
					// same index. A stored bet of 2 matches exactly at index 1.
					if (storedBet == ((SlotGameBet) (bets[nearestHighestValueIndex])).value) {
						_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Found exact bet from passed bets based on local storage saved value. Retrieve "), Std.@string((SlotGameBet) (bets[nearestHighestValueIndex]))), "."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{46}));
					} else {
						_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Storage bet value is in the range of min and max bets. Nearest highest is "), Std.@string((SlotGameBet) (bets[nearestHighestValueIndex]))), ". Retrieving."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{48}));
					}
					return nearestHighestValueIndex;
				}
				// Reached only when the scan finds no bet at or above the stored value. It throws
				// instead of returning an index.
				throw HaxeException.wrap(new InvalidOperationException(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("Unable to find nearest highest value from params bets = ", Std.@string(bets)), ". Stored last spin bet = "), Runtime.toString(storedBet)), ".")));
			}
			_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Calculating default spin bet as there no stored spin bet."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{55}));
			// No usable stored bet: with values [1, 2, 5] the result is index 1, the second item.
			// A single-item list returns 0.
			if (bets.length > 1) {
				_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Bets list contains more then 1 item. Retrieving the second."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{58}));
				return 1;
			}
			_log.debug_2(default(Null<int>), Runtime.concat(Runtime.concat("[", "getInitialBetIndex"), "] Bets list contains only 1 item. Retrieving it."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getInitialBetIndex", "lorvinor.gametable.slotMachine.models.SlotGameInitialBetSelectorModel", "SlotGameInitialBetSelectorModel.hx"}, new int[]{1981972957}, new double[]{62}));
			return 0;
		}
		/// <summary>
		/// Walks adjacent pairs and throws ArgumentException when an item's value is lower than the
		/// one before it. Equal neighbours pass, and lists of zero or one item always pass. With
		/// values [1, 5, 2] it throws at the pair (5, 2).
		/// </summary>
		public virtual void assertSortedACD(Array<object> bets) {
			{
				int _g1 = 1;
				int _g = bets.length;
				while (_g1 < _g) {
					int i = _g1++;
					if (((SlotGameBet) (bets[i])).value < ((SlotGameBet) (bets[i - 1])).value) {
						throw HaxeException.wrap(new ArgumentException("Bets must be sorted by value ACD.", null, null));
					}
				}
			}
		}
		/// <summary>
		/// Dynamic write path: only _storage is handled here, and all other names go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 2120300732) {
				this._storage = ((ISlotGameLastSpinBetStorage) (value));
				return value;
			} else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 853110367: {
					return new Closure(this, "assertSortedACD", 853110367);
				}
				
				case 1779433647: {
					return new Closure(this, "getInitialBetIndex", 1779433647);
				}
				
				case 2120300732: {
					return this._storage;
				}
				
				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Dynamic call path: the first argument is cast to an object array. assertSortedACD
		/// returns null, while getInitialBetIndex returns its index.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 853110367: {
					this.assertSortedACD((Array<object>) Array<object>.__hx_cast<object>((Array) dynargs[0]));
					break;
				}
				
				case 1779433647: {
					return this.getInitialBetIndex((Array<object>) Array<object>.__hx_cast<object>((Array) dynargs[0]));
				}
				
				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		public override void __hx_getFields(Array<object> baseArr) {
				baseArr.push("_storage");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
