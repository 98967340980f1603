/*
 * Holds a game mode string and a minimum buy-in, built through a static constructor helper that
 * falls back to a zero buy-in when none is given. Dynamic get and set overrides match field-name
 * hashes to these two fields and pass any other hash to the base object, while the double-typed
 * variants cover only the buy-in.
 */
namespace lorvinor.serverpopup {
	public class TableToPlay : global::haxe.lang.HxObject {
		/// <summary>
		/// The body is empty, so both fields keep their defaults, null and zero, until something
		/// sets them.
		/// </summary>
		public TableToPlay(global::haxe.lang.EmptyObject empty) {
		}
		
		public TableToPlay(string gameMode, global::haxe.lang.Null<double> minBuyIn) {
			global::lorvinor.serverpopup.TableToPlay.__hx_ctor_pf_serverpopup_TableToPlay(this, gameMode, minBuyIn);
		}
		
		public static void __hx_ctor_pf_serverpopup_TableToPlay(global::lorvinor.serverpopup.TableToPlay __hx_this, string gameMode, global::haxe.lang.Null<double> minBuyIn) {
			// A buy-in without a value is stored as 0 instead of being read.
			double a = ( ( ! (minBuyIn.hasValue) ) ? (0) : (minBuyIn.value) );
			__hx_this.gameMode = gameMode;
			__hx_this.minBuyIn = a;
		}
		
		
		public double minBuyIn;
		
		public string gameMode;
		
		/// <summary>
		/// Only the buy-in hash is handled here because it is the sole double field; the string
		/// field goes through __hx_setField.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			{
				if (hash == 841895385) {
					this.minBuyIn = ((double) (value) );
					return value;
				}
				else {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 881251445:
					{
						this.gameMode = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 841895385:
					{
						this.minBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 881251445:
					{
						return this.gameMode;
					}
					
					
					case 841895385:
					{
						return this.minBuyIn;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			{
				if (hash == 841895385) {
					return this.minBuyIn;
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// This class's names are pushed before the base call, so they come ahead of any base
		/// fields in the list.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("minBuyIn");
			baseArr.push("gameMode");
			base.__hx_getFields(baseArr);
		}
		
	}
}
