using System;

namespace lorvinor.servercommunication {
	/// <summary>
	/// Raw response as delivered by RequestManager. A non-null error marks a failure, and timestamp
	/// is compared with the request's own timestamp to measure duration.
	/// </summary>
	public class PFResponseMessage : haxe.lang.HxObject {
		
		public PFResponseMessage(haxe.lang.EmptyObject empty) {
		}
		
		public PFResponseMessage() {
			lorvinor.servercommunication.PFResponseMessage.__hx_ctor_pf_servercommunication_PFResponseMessage(this);
		}
		
		public static void __hx_ctor_pf_servercommunication_PFResponseMessage(lorvinor.servercommunication.PFResponseMessage __hx_this) {
		}
		
		/// <summary>
		/// Numeric fields start at 0 and string fields at null until they are set.
		/// </summary>
		public int statusCode;
		public string content;
		public string error;
		public double timestamp;
		public lorvinor.servercommunication.IRequestMessage requestMessage;
		/// <summary>
		/// Number path for setting by name: only the two numeric fields are handled here.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 634311894:
				{
					this.timestamp = ((double) (value) );
					return value;
				}
				
				
				case 639780223:
				{
					// statusCode is narrowed from double to int when set through the float path.
					this.statusCode = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 324572728:
				{
					this.requestMessage = ((lorvinor.servercommunication.IRequestMessage) (value) );
					return value;
				}
				
				
				case 427265337:
				{
					// The value is converted to a string, so a non-string body becomes its text
					// form rather than failing.
					this.content = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 634311894:
				{
					this.timestamp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 639780223:
				{
					// The value is converted with the runtime's int conversion, so a numeric value
					// of any type is accepted.
					this.statusCode = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1932118984:
				{
					this.error = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 324572728:
				{
					return this.requestMessage;
				}
				
				
				case 427265337:
				{
					return this.content;
				}
				
				
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				case 639780223:
				{
					return this.statusCode;
				}
				
				
				case 1932118984:
				{
					return this.error;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The status code is widened to a double on the number path; reading it back as an int
		/// gives the same value.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 634311894:
				{
					return this.timestamp;
				}
				
				
				case 639780223:
				{
					return ((double) (this.statusCode) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Adds this class's field names before the base's, so all five are seen by anything
			// walking the fields by name.
			baseArr.push("timestamp");
			baseArr.push("error");
			baseArr.push("content");
			baseArr.push("statusCode");
			baseArr.push("requestMessage");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
