/*
 * Holds the state of one poker round read from server data and exposes it through
 * IPokerRoundModel. __mapFrom stores each known key present in the incoming object, building typed
 * arrays and nested DTOs, and ends by asking DataMapperUtils for server popups. Absent keys keep
 * earlier values, so one instance can be refreshed by repeated partial updates. The __hx_
 * overrides give the Haxe runtime hash-keyed read, write, invoke and field-listing access to the
 * same members. get_isValid checks the length of the action list.
 */
using System;

namespace lorvinor.data.dto {
	public class PokerRoundInfoDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::lorvinor.gametable.IPokerRoundModel {
		
		/// <summary>
		/// Runs once before the type is first used. SERVER_POPUPS is the key handed to
		/// DataMapperUtils.getServerPopups, and BLIND_ACTIONS_COUNT is the smallest Actions length
		/// that get_isValid accepts.
		/// </summary>
		static PokerRoundInfoDTO() {
			unchecked {
				global::lorvinor.data.dto.PokerRoundInfoDTO.SERVER_POPUPS = "Pa";
				global::lorvinor.data.dto.PokerRoundInfoDTO.BLIND_ACTIONS_COUNT = 2;
			}
		}
		
		
		/// <summary>
		/// Skips the body constructor, so no field is set explicitly; timestamp still holds the C#
		/// default of 0.
		/// </summary>
		public PokerRoundInfoDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public PokerRoundInfoDTO() {
			unchecked {
				global::lorvinor.data.dto.PokerRoundInfoDTO.__hx_ctor_pf_data_dto_PokerRoundInfoDTO(this);
			}
		}
		
		
		/// <summary>
		/// Sets timestamp to 0 and nothing else. Every other member keeps its C# default, so arrays
		/// and nested DTOs stay null until mapping or a dynamic set fills them.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_PokerRoundInfoDTO(global::lorvinor.data.dto.PokerRoundInfoDTO __hx_this) {
			unchecked {
				__hx_this.timestamp = ((double) (0) );
			}
		}
		
		
		public static string SERVER_POPUPS;
		
		/// <summary>
		/// Shared by all instances; changing it changes which rounds get_isValid accepts.
		/// </summary>
		public static int BLIND_ACTIONS_COUNT;
		
		/// <summary>
		/// Holds PokerActionDTO items, with null for each null entry in the data. get_isValid looks
		/// only at its length.
		/// </summary>
		public global::Array<object> Actions;
		
		public double BigBlind;
		
		public double fastPurchaseMultiplier;
		
		public double MinimumBuyIn;
		
		public double DefaultBuyIn;
		
		public double MaxBuyIn;
		
		public double totalChips;
		
		/// <summary>
		/// Card values as ints, converted one by one from the Cards array in the data.
		/// </summary>
		public global::Array<int> Cards;
		
		public double CurrentPlayerTurn;
		
		public global::Array<int> ChatTextGroups;
		
		public double GameId;
		
		public double id;
		
		public bool IsCurrentRound;
		
		/// <summary>
		/// Updated in place across mappings rather than replaced, unless the data sends null for
		/// it.
		/// </summary>
		public global::lorvinor.data.dto.OptionalActionsDTO OptionalActions;
		
		public global::Array<object> Players;
		
		public double Pot;
		
		public int PreferredSeat;
		
		public bool RegistrationClose;
		
		public int roundStatus;
		
		public int SelectedDelayedAction;
		
		public double SlotInGameBalanceWin;
		
		public double SlotOutsideBalanceWin;
		
		public double SlotTotalBetAmount;
		
		public int playerStatus;
		
		public int TurnDuration;
		
		public string TimeLeft;
		
		public string Version;
		
		public global::lorvinor.data.dto.HandOMeterDTO HandOfMeter;
		
		public global::lorvinor.data.dto.PlayerExperienceDTO PlayerLevelData;
		
		public int GetPokerRoundRequestTimeout;
		
		public double Dealer;
		
		public global::Array<object> PokerGameMessages;
		
		public bool isMaintenance;
		
		/// <summary>
		/// Mapped from the lowercase timestamp key, unlike most other keys here.
		/// </summary>
		public double timestamp;
		
		public string gameMode;
		
		public string tableBackground;
		
		/// <summary>
		/// Replaced on every __mapFrom call through __mapParseServerPopups, whether or not the data
		/// carries popup information.
		/// </summary>
		public global::Array<object> serverPopups;
		
		/// <summary>
		/// Passes the same raw data that __mapFrom received, together with the SERVER_POPUPS key,
		/// to DataMapperUtils.getServerPopups, and stores whatever comes back.
		/// </summary>
		public virtual void __mapParseServerPopups(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				this.serverPopups = global::lorvinor.utils.DataMapperUtils.getServerPopups(__context, __data, global::lorvinor.data.dto.PokerRoundInfoDTO.SERVER_POPUPS);
			}
		}
		
		
		/// <summary>
		/// True only when Actions is non-null and holds at least BLIND_ACTIONS_COUNT entries. With
		/// the count at 2, a list of 1 gives false, a list of 2 or 3 gives true, and null gives
		/// false without reading length. Null items inside the list still count toward the length.
		/// </summary>
		public virtual bool get_isValid() {
			unchecked {
				return ( ( this.Actions != default(global::Array<object>) ) && ( ! ( ( ( global::haxe.lang.Runtime.toDouble(this.Actions.length) < global::haxe.lang.Runtime.toDouble(global::lorvinor.data.dto.PokerRoundInfoDTO.BLIND_ACTIONS_COUNT) ) ) ) ) );
			}
		}
		
		
		/// <summary>
		/// Copies every recognised key from the raw server object into this instance. Each block
		/// first checks Reflect.hasField, so a missing key leaves the current value unchanged,
		/// while a key holding null still goes through its conversion. Several server keys differ
		/// from the field they feed, for example BuyIn, Db, Mxb, Tc, Ctg, Td, Hm, Xp, Lpi, Pgm and
		/// Image.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (Reflect.hasField(__data, "Actions")) {
					// The value is cast to a Haxe Array, so a key holding a non-array value throws
					// here instead of being skipped.
					global::Array a = ((global::Array) (__context.__getField(__data, "Actions")) );
					if (( a != default(global::Array) )) {
						// A fresh list is built on every mapping; the previous Actions list is
						// dropped, not merged.
						global::Array<object> _g = new global::Array<object>(new object[]{});
						int _g1 = 0;
						// The length is read dynamically on each pass and indexes 0 to length-1
						// are visited, so an empty array yields an empty, non-null Actions.
						while (( global::haxe.lang.Runtime.compare(_g1, ((int) (global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true)) )) < 0 )) {
							object item2 = a[_g1];
							_g1++;
							// Null entries stay null so positions match the server list. Each
							// non-null entry gets a new PokerActionDTO that maps itself from that
							// item.
							global::lorvinor.data.dto.PokerActionDTO item = ( (( item2 != default(object) )) ? (new global::lorvinor.data.dto.PokerActionDTO()) : default(global::lorvinor.data.dto.PokerActionDTO) );
							if (( item != default(global::lorvinor.data.dto.PokerActionDTO) )) {
								item.__mapFrom(__context, item2);
							}
							global::lorvinor.data.dto.PokerActionDTO item1 = ((global::lorvinor.data.dto.PokerActionDTO) (item) );
							_g.push(item1);
						}
						this.Actions = ((global::Array<object>) (_g) );
					}
					else {
						// A present but null Actions value clears the list, which makes
						// get_isValid return false.
						this.Actions = default(global::Array<object>);
					}
				}
				
				if (Reflect.hasField(__data, "BigBlind")) {
					this.BigBlind = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "BigBlind"));
				}
				
				if (Reflect.hasField(__data, "FastPurchaseMultiplier")) {
					this.fastPurchaseMultiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "FastPurchaseMultiplier"));
				}
				
				// The BuyIn key feeds MinimumBuyIn; the Db and Mxb keys below feed DefaultBuyIn
				// and MaxBuyIn.
				if (Reflect.hasField(__data, "BuyIn")) {
					this.MinimumBuyIn = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "BuyIn"));
				}
				
				if (Reflect.hasField(__data, "Db")) {
					this.DefaultBuyIn = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Db"));
				}
				
				if (Reflect.hasField(__data, "Mxb")) {
					this.MaxBuyIn = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Mxb"));
				}
				
				// The Tc key feeds totalChips.
				if (Reflect.hasField(__data, "Tc")) {
					this.totalChips = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Tc"));
				}
				
				if (Reflect.hasField(__data, "Cards")) {
					global::Array a1 = ((global::Array) (__context.__getField(__data, "Cards")) );
					if (( a1 != default(global::Array) )) {
						global::Array<int> _g2 = new global::Array<int>(new int[]{});
						int _g3 = 0;
						while (( global::haxe.lang.Runtime.compare(_g3, ((int) (global::haxe.lang.Runtime.getField_f(a1, "length", 520590566, true)) )) < 0 )) {
							object item3 = a1[_g3];
							_g3++;
							// Each card entry is converted with Runtime.toInt before it is pushed,
							// so the resulting array is typed Array<int>.
							int item4 = global::haxe.lang.Runtime.toInt(item3);
							_g2.push(item4);
						}
						this.Cards = ((global::Array<int>) (_g2) );
					}
					else {
						this.Cards = default(global::Array<int>);
					}
				}
				
				if (Reflect.hasField(__data, "CurrentPlayerTurn")) {
					this.CurrentPlayerTurn = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "CurrentPlayerTurn"));
				}
				
				// The Ctg key supplies ChatTextGroups, rebuilt element by element as ints in the
				// same way as Cards.
				if (Reflect.hasField(__data, "Ctg")) {
					global::Array a2 = ((global::Array) (__context.__getField(__data, "Ctg")) );
					if (( a2 != default(global::Array) )) {
						global::Array<int> _g4 = new global::Array<int>(new int[]{});
						int _g5 = 0;
						while (( global::haxe.lang.Runtime.compare(_g5, ((int) (global::haxe.lang.Runtime.getField_f(a2, "length", 520590566, true)) )) < 0 )) {
							object item5 = a2[_g5];
							_g5++;
							int item6 = global::haxe.lang.Runtime.toInt(item5);
							_g4.push(item6);
						}
						this.ChatTextGroups = ((global::Array<int>) (_g4) );
					}
					else {
						this.ChatTextGroups = default(global::Array<int>);
					}
				}
				
				if (Reflect.hasField(__data, "GameId")) {
					this.GameId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "GameId"));
				}
				
				// The data key is Id with a capital I, while the field is id.
				if (Reflect.hasField(__data, "Id")) {
					this.id = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Id"));
				}
				
				if (Reflect.hasField(__data, "IsCurrentRound")) {
					this.IsCurrentRound = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsCurrentRound"));
				}
				
				// Nested DTO rule: a present key holding null sets OptionalActions to null.
				// Otherwise the existing object is reused, or created if absent, and mapped in
				// place, so its own missing keys keep their earlier values. Hm and Xp below follow
				// the same rule.
				if (Reflect.hasField(__data, "OptionalActions")) {
					global::lorvinor.data.dto.OptionalActionsDTO ret = default(global::lorvinor.data.dto.OptionalActionsDTO);
					if (( __context.__getField(__data, "OptionalActions") != default(object) )) {
						ret = this.OptionalActions;
						if (( ret == default(global::lorvinor.data.dto.OptionalActionsDTO) )) {
							ret = new global::lorvinor.data.dto.OptionalActionsDTO();
						}
						ret.__mapFrom(__context, __context.__getField(__data, "OptionalActions"));
					}
					
					this.OptionalActions = ret;
				}
				
				// Players follows the Actions pattern: a new list on each mapping, a
				// PlayerInTableDTO for each non-null entry, and null entries kept as null.
				if (Reflect.hasField(__data, "Players")) {
					global::Array a3 = ((global::Array) (__context.__getField(__data, "Players")) );
					if (( a3 != default(global::Array) )) {
						global::Array<object> _g6 = new global::Array<object>(new object[]{});
						int _g7 = 0;
						while (( global::haxe.lang.Runtime.compare(_g7, ((int) (global::haxe.lang.Runtime.getField_f(a3, "length", 520590566, true)) )) < 0 )) {
							object item7 = a3[_g7];
							_g7++;
							global::lorvinor.data.dto.PlayerInTableDTO item8 = ( (( item7 != default(object) )) ? (new global::lorvinor.data.dto.PlayerInTableDTO()) : default(global::lorvinor.data.dto.PlayerInTableDTO) );
							if (( item8 != default(global::lorvinor.data.dto.PlayerInTableDTO) )) {
								item8.__mapFrom(__context, item7);
							}
							global::lorvinor.data.dto.PlayerInTableDTO item9 = ((global::lorvinor.data.dto.PlayerInTableDTO) (item8) );
							_g6.push(item9);
						}
						this.Players = ((global::Array<object>) (_g6) );
					}
					else {
						this.Players = default(global::Array<object>);
					}
				}
				
				if (Reflect.hasField(__data, "Pot")) {
					this.Pot = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Pot"));
				}
				
				if (Reflect.hasField(__data, "PreferredSeat")) {
					this.PreferredSeat = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "PreferredSeat"));
				}
				
				if (Reflect.hasField(__data, "RegistrationClose")) {
					this.RegistrationClose = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "RegistrationClose"));
				}
				
				if (Reflect.hasField(__data, "RoundStatus")) {
					this.roundStatus = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "RoundStatus"));
				}
				
				if (Reflect.hasField(__data, "SelectedDelayedAction")) {
					this.SelectedDelayedAction = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "SelectedDelayedAction"));
				}
				
				if (Reflect.hasField(__data, "SlotInGameBalanceWin")) {
					this.SlotInGameBalanceWin = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "SlotInGameBalanceWin"));
				}
				
				if (Reflect.hasField(__data, "SlotOutsideBalanceWin")) {
					this.SlotOutsideBalanceWin = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "SlotOutsideBalanceWin"));
				}
				
				if (Reflect.hasField(__data, "SlotTotalBetAmount")) {
					this.SlotTotalBetAmount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "SlotTotalBetAmount"));
				}
				
				if (Reflect.hasField(__data, "PlayerStatus")) {
					this.playerStatus = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "PlayerStatus"));
				}
				
				// The Td key gives TurnDuration, converted with Runtime.toInt.
				if (Reflect.hasField(__data, "Td")) {
					this.TurnDuration = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Td"));
				}
				
				// TimeLeft and Version are kept as strings, converted with Runtime.toString.
				if (Reflect.hasField(__data, "TimeLeft")) {
					this.TimeLeft = global::haxe.lang.Runtime.toString(__context.__getField(__data, "TimeLeft"));
				}
				
				if (Reflect.hasField(__data, "Version")) {
					this.Version = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Version"));
				}
				
				// The Hm key maps into HandOfMeter with the same reuse-or-create rule as
				// OptionalActions.
				if (Reflect.hasField(__data, "Hm")) {
					global::lorvinor.data.dto.HandOMeterDTO ret1 = default(global::lorvinor.data.dto.HandOMeterDTO);
					if (( __context.__getField(__data, "Hm") != default(object) )) {
						ret1 = this.HandOfMeter;
						if (( ret1 == default(global::lorvinor.data.dto.HandOMeterDTO) )) {
							ret1 = new global::lorvinor.data.dto.HandOMeterDTO();
						}
						ret1.__mapFrom(__context, __context.__getField(__data, "Hm"));
					}
					
					this.HandOfMeter = ret1;
				}
				
				// The Xp key maps into PlayerLevelData the same way.
				if (Reflect.hasField(__data, "Xp")) {
					global::lorvinor.data.dto.PlayerExperienceDTO ret2 = default(global::lorvinor.data.dto.PlayerExperienceDTO);
					if (( __context.__getField(__data, "Xp") != default(object) )) {
						ret2 = this.PlayerLevelData;
						if (( ret2 == default(global::lorvinor.data.dto.PlayerExperienceDTO) )) {
							ret2 = new global::lorvinor.data.dto.PlayerExperienceDTO();
						}
						ret2.__mapFrom(__context, __context.__getField(__data, "Xp"));
					}
					
					this.PlayerLevelData = ret2;
				}
				
				// The Lpi key feeds GetPokerRoundRequestTimeout as an int.
				if (Reflect.hasField(__data, "Lpi")) {
					this.GetPokerRoundRequestTimeout = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Lpi"));
				}
				
				if (Reflect.hasField(__data, "Dealer")) {
					this.Dealer = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Dealer"));
				}
				
				// The Pgm key becomes PokerGameMessages, a fresh list of PokerGameMessageDTO with
				// null entries preserved.
				if (Reflect.hasField(__data, "Pgm")) {
					global::Array a4 = ((global::Array) (__context.__getField(__data, "Pgm")) );
					if (( a4 != default(global::Array) )) {
						global::Array<object> _g8 = new global::Array<object>(new object[]{});
						int _g9 = 0;
						while (( global::haxe.lang.Runtime.compare(_g9, ((int) (global::haxe.lang.Runtime.getField_f(a4, "length", 520590566, true)) )) < 0 )) {
							object item10 = a4[_g9];
							_g9++;
							global::lorvinor.data.dto.PokerGameMessageDTO item11 = ( (( item10 != default(object) )) ? (new global::lorvinor.data.dto.PokerGameMessageDTO()) : default(global::lorvinor.data.dto.PokerGameMessageDTO) );
							if (( item11 != default(global::lorvinor.data.dto.PokerGameMessageDTO) )) {
								item11.__mapFrom(__context, item10);
							}
							global::lorvinor.data.dto.PokerGameMessageDTO item12 = ((global::lorvinor.data.dto.PokerGameMessageDTO) (item11) );
							_g8.push(item12);
						}
						this.PokerGameMessages = ((global::Array<object>) (_g8) );
					}
					else {
						this.PokerGameMessages = default(global::Array<object>);
					}
				}
				
				// The Maintenance key sets isMaintenance.
				if (Reflect.hasField(__data, "Maintenance")) {
					this.isMaintenance = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "Maintenance"));
				}
				
				if (Reflect.hasField(__data, "timestamp")) {
					this.timestamp = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "timestamp"));
				}
				
				if (Reflect.hasField(__data, "GameMode")) {
					this.gameMode = global::haxe.lang.Runtime.toString(__context.__getField(__data, "GameMode"));
				}
				
				// The Image key supplies tableBackground.
				if (Reflect.hasField(__data, "Image")) {
					this.tableBackground = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Image"));
				}
				
				// Runs unconditionally after the keyed fields, so serverPopups is replaced on
				// every mapping even when every other key is absent.
				this.__mapParseServerPopups(__context, __data);
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Numeric fast path for dynamic sets: the hash selects the field. Double fields take the
		/// value as is, while int fields are cast, and the C# cast truncates toward zero, so 3.7
		/// becomes 3 and -3.7 becomes -3. Hashes for array, string, bool and DTO fields fall
		/// through to the base implementation.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 237797661:
					{
						// The method returns the incoming double, not the truncated int that was
						// stored.
						this.GetPokerRoundRequestTimeout = ((int) (value) );
						return value;
					}
					
					
					case 32343411:
					{
						this.playerStatus = ((int) (value) );
						return value;
					}
					
					
					case 412301406:
					{
						this.fastPurchaseMultiplier = value;
						return value;
					}
					
					
					case 23515:
					{
						this.id = value;
						return value;
					}
					
					
					case 474178685:
					{
						this.SelectedDelayedAction = ((int) (value) );
						return value;
					}
					
					
					case 2073063:
					{
						this.SlotOutsideBalanceWin = value;
						return value;
					}
					
					
					case 731596817:
					{
						this.TurnDuration = ((int) (value) );
						return value;
					}
					
					
					case 405610041:
					{
						this.Dealer = value;
						return value;
					}
					
					
					case 1281008323:
					{
						this.totalChips = value;
						return value;
					}
					
					
					case 946104426:
					{
						this.DefaultBuyIn = value;
						return value;
					}
					
					
					case 679676151:
					{
						this.CurrentPlayerTurn = value;
						return value;
					}
					
					
					case 93194381:
					{
						this.GameId = value;
						return value;
					}
					
					
					case 1053159335:
					{
						this.MaxBuyIn = value;
						return value;
					}
					
					
					case 1197693027:
					{
						this.SlotTotalBetAmount = value;
						return value;
					}
					
					
					case 1503367157:
					{
						this.SlotInGameBalanceWin = value;
						return value;
					}
					
					
					case 944407072:
					{
						this.roundStatus = ((int) (value) );
						return value;
					}
					
					
					case 1818058694:
					{
						this.PreferredSeat = ((int) (value) );
						return value;
					}
					
					
					case 4003189:
					{
						this.Pot = value;
						return value;
					}
					
					
					case 94768189:
					{
						this.MinimumBuyIn = value;
						return value;
					}
					
					
					case 634311894:
					{
						this.timestamp = value;
						return value;
					}
					
					
					case 1144433813:
					{
						this.BigBlind = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// General dynamic set. Numbers, booleans and strings go through the runtime converters,
		/// and array fields are retyped with Array.__hx_cast. Nested DTO fields are cast directly,
		/// so a value of the wrong class throws InvalidCastException. The incoming value is
		/// returned unchanged.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 237797661:
					{
						this.GetPokerRoundRequestTimeout = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 32343411:
					{
						this.playerStatus = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 412301406:
					{
						this.fastPurchaseMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 51154922:
					{
						// serverPopups, Actions, Players and PokerGameMessages are retyped to
						// Array<object>, while Cards and ChatTextGroups use __hx_cast<int>.
						this.serverPopups = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 716320156:
					{
						this.tableBackground = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 23515:
					{
						this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 881251445:
					{
						this.gameMode = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 755700297:
					{
						this.isMaintenance = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 474178685:
					{
						this.SelectedDelayedAction = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 626661719:
					{
						this.PokerGameMessages = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1638570489:
					{
						this.ChatTextGroups = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 2073063:
					{
						this.SlotOutsideBalanceWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 880749533:
					{
						this.Actions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 731596817:
					{
						this.TurnDuration = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1286689059:
					{
						this.HandOfMeter = ((global::lorvinor.data.dto.HandOMeterDTO) (value) );
						return value;
					}
					
					
					case 1466315218:
					{
						this.Players = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 405610041:
					{
						this.Dealer = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1281008323:
					{
						this.totalChips = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 946104426:
					{
						this.DefaultBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1432965247:
					{
						this.IsCurrentRound = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 679676151:
					{
						this.CurrentPlayerTurn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 93194381:
					{
						this.GameId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1053159335:
					{
						this.MaxBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1503367157:
					{
						this.SlotInGameBalanceWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1414359171:
					{
						this.Cards = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1245908728:
					{
						this.Version = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1103316692:
					{
						this.TimeLeft = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 944407072:
					{
						this.roundStatus = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 463227615:
					{
						this.RegistrationClose = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1818058694:
					{
						this.PreferredSeat = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1197693027:
					{
						this.SlotTotalBetAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 4003189:
					{
						this.Pot = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2078783517:
					{
						this.OptionalActions = ((global::lorvinor.data.dto.OptionalActionsDTO) (value) );
						return value;
					}
					
					
					case 94768189:
					{
						this.MinimumBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 634311894:
					{
						this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1144433813:
					{
						this.BigBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1142600205:
					{
						this.PlayerLevelData = ((global::lorvinor.data.dto.PlayerExperienceDTO) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic read: method names return a Closure bound to this instance, field hashes return
		/// the field boxed as object, and unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1412987081:
					{
						return new global::haxe.lang.Closure(this, "get_isValid", 1412987081);
					}
					
					
					case 1469781409:
					{
						return new global::haxe.lang.Closure(this, "__mapParseServerPopups", 1469781409);
					}
					
					
					case 51154922:
					{
						return this.serverPopups;
					}
					
					
					case 716320156:
					{
						return this.tableBackground;
					}
					
					
					case 881251445:
					{
						return this.gameMode;
					}
					
					
					// isValid is computed, so this case evaluates get_isValid on every read. The
					// get_isValid case above returns the method itself as a closure instead.
					case 1312692402:
					{
						return this.get_isValid();
					}
					
					
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 755700297:
					{
						return this.isMaintenance;
					}
					
					
					case 626661719:
					{
						return this.PokerGameMessages;
					}
					
					
					case 405610041:
					{
						return this.Dealer;
					}
					
					
					case 237797661:
					{
						return this.GetPokerRoundRequestTimeout;
					}
					
					
					case 1142600205:
					{
						return this.PlayerLevelData;
					}
					
					
					case 1286689059:
					{
						return this.HandOfMeter;
					}
					
					
					case 1245908728:
					{
						return this.Version;
					}
					
					
					case 1103316692:
					{
						return this.TimeLeft;
					}
					
					
					case 731596817:
					{
						return this.TurnDuration;
					}
					
					
					case 32343411:
					{
						return this.playerStatus;
					}
					
					
					case 1197693027:
					{
						return this.SlotTotalBetAmount;
					}
					
					
					case 2073063:
					{
						return this.SlotOutsideBalanceWin;
					}
					
					
					case 1503367157:
					{
						return this.SlotInGameBalanceWin;
					}
					
					
					case 474178685:
					{
						return this.SelectedDelayedAction;
					}
					
					
					case 944407072:
					{
						return this.roundStatus;
					}
					
					
					case 463227615:
					{
						return this.RegistrationClose;
					}
					
					
					case 1818058694:
					{
						return this.PreferredSeat;
					}
					
					
					case 4003189:
					{
						return this.Pot;
					}
					
					
					case 1466315218:
					{
						return this.Players;
					}
					
					
					case 2078783517:
					{
						return this.OptionalActions;
					}
					
					
					case 1432965247:
					{
						return this.IsCurrentRound;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					case 93194381:
					{
						return this.GameId;
					}
					
					
					case 1638570489:
					{
						return this.ChatTextGroups;
					}
					
					
					case 679676151:
					{
						return this.CurrentPlayerTurn;
					}
					
					
					case 1414359171:
					{
						return this.Cards;
					}
					
					
					case 1281008323:
					{
						return this.totalChips;
					}
					
					
					case 1053159335:
					{
						return this.MaxBuyIn;
					}
					
					
					case 946104426:
					{
						return this.DefaultBuyIn;
					}
					
					
					case 94768189:
					{
						return this.MinimumBuyIn;
					}
					
					
					case 412301406:
					{
						return this.fastPurchaseMultiplier;
					}
					
					
					case 1144433813:
					{
						return this.BigBlind;
					}
					
					
					case 880749533:
					{
						return this.Actions;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 634311894:
					{
						return this.timestamp;
					}
					
					
					case 405610041:
					{
						return this.Dealer;
					}
					
					
					case 237797661:
					{
						return global::haxe.lang.Runtime.toDouble(this.GetPokerRoundRequestTimeout);
					}
					
					
					case 731596817:
					{
						return global::haxe.lang.Runtime.toDouble(this.TurnDuration);
					}
					
					
					case 32343411:
					{
						return global::haxe.lang.Runtime.toDouble(this.playerStatus);
					}
					
					
					case 1197693027:
					{
						return this.SlotTotalBetAmount;
					}
					
					
					case 2073063:
					{
						return this.SlotOutsideBalanceWin;
					}
					
					
					case 1503367157:
					{
						return this.SlotInGameBalanceWin;
					}
					
					
					case 474178685:
					{
						return global::haxe.lang.Runtime.toDouble(this.SelectedDelayedAction);
					}
					
					
					case 944407072:
					{
						return global::haxe.lang.Runtime.toDouble(this.roundStatus);
					}
					
					
					case 1818058694:
					{
						return global::haxe.lang.Runtime.toDouble(this.PreferredSeat);
					}
					
					
					case 4003189:
					{
						return this.Pot;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					case 93194381:
					{
						return this.GameId;
					}
					
					
					case 679676151:
					{
						return this.CurrentPlayerTurn;
					}
					
					
					case 1281008323:
					{
						return this.totalChips;
					}
					
					
					case 1053159335:
					{
						return this.MaxBuyIn;
					}
					
					
					case 946104426:
					{
						return this.DefaultBuyIn;
					}
					
					
					case 94768189:
					{
						return this.MinimumBuyIn;
					}
					
					
					case 412301406:
					{
						return this.fastPurchaseMultiplier;
					}
					
					
					case 1144433813:
					{
						return this.BigBlind;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call by hash. The mapping methods take the DataMapper from dynargs[0], cast it,
		/// and take the raw data from dynargs[1]. get_isValid returns its boolean boxed.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1469781409:
					{
						this.__mapParseServerPopups(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 662047574:
					{
						this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 1412987081:
					{
						return this.get_isValid();
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				
				// Reached only by the void methods that break out of the switch, so their callers
				// receive null.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this type's member names, including the computed isValid, to baseArr, then lets the
		/// base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("serverPopups");
				baseArr.push("tableBackground");
				baseArr.push("gameMode");
				baseArr.push("isValid");
				baseArr.push("timestamp");
				baseArr.push("isMaintenance");
				baseArr.push("PokerGameMessages");
				baseArr.push("Dealer");
				baseArr.push("GetPokerRoundRequestTimeout");
				baseArr.push("PlayerLevelData");
				baseArr.push("HandOfMeter");
				baseArr.push("Version");
				baseArr.push("TimeLeft");
				baseArr.push("TurnDuration");
				baseArr.push("playerStatus");
				baseArr.push("SlotTotalBetAmount");
				baseArr.push("SlotOutsideBalanceWin");
				baseArr.push("SlotInGameBalanceWin");
				baseArr.push("SelectedDelayedAction");
				baseArr.push("roundStatus");
				baseArr.push("RegistrationClose");
				baseArr.push("PreferredSeat");
				baseArr.push("Pot");
				baseArr.push("Players");
				baseArr.push("OptionalActions");
				baseArr.push("IsCurrentRound");
				baseArr.push("id");
				baseArr.push("GameId");
				baseArr.push("ChatTextGroups");
				baseArr.push("CurrentPlayerTurn");
				baseArr.push("Cards");
				baseArr.push("totalChips");
				baseArr.push("MaxBuyIn");
				baseArr.push("DefaultBuyIn");
				baseArr.push("MinimumBuyIn");
				baseArr.push("fastPurchaseMultiplier");
				baseArr.push("BigBlind");
				baseArr.push("Actions");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
