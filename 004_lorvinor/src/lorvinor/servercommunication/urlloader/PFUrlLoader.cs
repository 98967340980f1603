/*
 * Base for request loaders. It holds the request, status code, progress, response data and error,
 * and notifies optional onCompleted, onStatusCode and onProgress functions as these change. create
 * returns a NetUrlLoader, callers set the callbacks they need, and load resets progress to 0 and
 * calls the overridable performLoad. Subclasses report back through setStatusCode and complete.
 * complete sets progress to 1, runs performCleanup and then hands this loader to onCompleted. Here
 * performLoad and performCleanup have empty bodies, so the actual sending belongs to subclasses
 * such as NetUrlLoader.
 */
using haxe.lang;

namespace lorvinor.servercommunication.urlloader {
	public class PFUrlLoader : HxObject {
		
		/// <summary>
		/// Builds an instance without the helper, leaving every field at its C# default.
		/// </summary>
		public PFUrlLoader(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the static helper, which subclasses also call from their own helpers.
		/// </summary>
		public PFUrlLoader(global::lorvinor.servercommunication.IRequestMessage request) {
			unchecked {
				#line 10 "/Applications/HaxeToolkit/haxe/std/haxe/lang/Runtime.hx"
				global::lorvinor.servercommunication.urlloader.PFUrlLoader.__hx_ctor_pf_servercommunication_urlloader_PFUrlLoader(this, request);
			}
		}
		
		
		/// <summary>
		/// Starts with statusCode 0, progress 0, error null and the given request. data and the
		/// three callbacks stay null.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_urlloader_PFUrlLoader(global::lorvinor.servercommunication.urlloader.PFUrlLoader __hx_this, global::lorvinor.servercommunication.IRequestMessage request) {
			unchecked {
				#line 114 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				__hx_this.statusCode = 0;
				#line 124 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				// Because progress already starts at 0, the setProgress(0) in the first load sees
				// no change and fires no onProgress.
				__hx_this.progress = ((double) (0) );
				#line 81 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				__hx_this.error = null;
				#line 159 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				__hx_this.request = request;
			}
		}
		
		
		/// <summary>
		/// Returns a NetUrlLoader for every request, so callers get the HTTP client-based loader
		/// without naming it.
		/// </summary>
		public static global::lorvinor.servercommunication.urlloader.PFUrlLoader create(global::lorvinor.servercommunication.IRequestMessage request) {
			unchecked {
				#line 166 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				return new global::lorvinor.servercommunication.urlloader.NetUrlLoader(request);
			}
		}
		
		
		/// <summary>
		/// Entry point for sending. Subclasses override performLoad, not this method.
		/// </summary>
		public virtual void load() {
			unchecked {
				#line 171 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				// Resets progress before the subclass starts. A reused loader that reached 1 drops
				// back to 0, and onProgress receives 0.
				this.setProgress(((double) (0) ));
				#line 172 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				this.performLoad();
			}
		}
		
		
		public virtual void performLoad() {
			unchecked {
			}
		}
		
		
		public virtual void performCleanup() {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Updates and notifies only on a change: going from 0 to 1 fires onProgress with 1, and
		/// setting 1 again does nothing. The value travels in the double slot, with
		/// Runtime.undefined in the object slot.
		/// </summary>
		public virtual void setProgress(double pr) {
			unchecked {
				#line 180 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				if ((this.progress != pr)) {
					#line 179 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.progress = pr;
					#line 180 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					if ((this.onProgress != null)) {
						#line 180 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
						this.onProgress.__hx_invoke1_o(pr, global::haxe.lang.Runtime.undefined);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Stores and notifies on every call, even when the code is unchanged. The code is passed
		/// to onStatusCode as a double.
		/// </summary>
		public virtual void setStatusCode(int code) {
			unchecked {
				#line 186 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				this.statusCode = code;
				#line 187 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				if ((this.onStatusCode != null)) {
					#line 187 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.onStatusCode.__hx_invoke1_o(((double) (code) ), global::haxe.lang.Runtime.undefined);
				}
				
			}
		}
		
		
		/// <summary>
		/// Finishes a run, whether it succeeded or failed. NetUrlLoader calls it after setting data
		/// and, on failure, error.
		/// </summary>
		public virtual void complete() {
			unchecked {
				#line 191 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				// Progress reaches 1 before any completion callback runs.
				this.setProgress(((double) (1) ));
				#line 192 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				// Subclass cleanup runs before onCompleted is called.
				this.performCleanup();
				#line 193 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
				if ((this.onCompleted != null)) {
					#line 193 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					// The object slot carries this loader, so the callback receives the loader
					// with its data, error and statusCode.
					this.onCompleted.__hx_invoke1_o(default(double), this);
				}
				
			}
		}
		
		
		/// <summary>
		/// Last HTTP status reported through setStatusCode. It is 0 until one arrives.
		/// </summary>
		public int statusCode;
		
		/// <summary>
		/// Value last passed to setProgress, used to detect changes.
		/// </summary>
		public double progress;
		
		/// <summary>
		/// Called by complete with the loader as its argument. If null, completion is silent.
		/// </summary>
		public global::haxe.lang.Function onCompleted;
		
		/// <summary>
		/// Called by setStatusCode with the code as a number.
		/// </summary>
		public global::haxe.lang.Function onStatusCode;
		
		/// <summary>
		/// Called by setProgress only when the value changes.
		/// </summary>
		public global::haxe.lang.Function onProgress;
		
		/// <summary>
		/// Response body. NetUrlLoader stores decoded UTF-8 text here, or null when there was no
		/// body.
		/// </summary>
		public object data;
		
		/// <summary>
		/// Failure message. It stays null for a successful run.
		/// </summary>
		public string error;
		
		/// <summary>
		/// The request this loader sends. NetUrlLoader reads its method, headers, body, URI,
		/// content type and timeout.
		/// </summary>
		public global::lorvinor.servercommunication.IRequestMessage request;
		
		/// <summary>
		/// Numeric writes reach statusCode (cast to int with truncation), progress, and data, which
		/// receives the double boxed as an object.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 639780223:
				{
					#line 23 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.statusCode = ((int) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 103479213:
				{
					#line 22 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.progress = ((double) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1113806378:
				{
					#line 18 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.data = value;
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 639780223:
				{
					#line 23 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.statusCode = global::haxe.lang.Runtime.toInt(value);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 103479213:
				{
					#line 22 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.progress = global::haxe.lang.Runtime.toDouble(value);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1932118984:
				{
					#line 19 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.error = global::haxe.lang.Runtime.toString(value);
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1113806378:
				{
					#line 18 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.data = value;
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1675742188:
				{
					#line 17 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.onProgress = ((global::haxe.lang.Function) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 2120607614:
				{
					#line 16 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.onStatusCode = ((global::haxe.lang.Function) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1903920236:
				{
					#line 15 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.onCompleted = ((global::haxe.lang.Function) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				case 1149558607:
				{
					#line 11 "src/lorvinor/servercommunication/url_loader/PFUrlLoader.hx"
					this.request = ((global::lorvinor.servercommunication.IRequestMessage) (value) );
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return value;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		/// <summary>
		/// Method hashes return Closures bound to this loader, and field hashes return the stored
		/// values without conversion.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 2143813817:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "complete", 2143813817);
				}
				
				
				case 1201308609:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "setStatusCode", 1201308609);
				}
				
				
				case 915128687:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "setProgress", 915128687);
				}
				
				
				case 1937510787:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "performCleanup", 1937510787);
				}
				
				
				case 168170343:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "performLoad", 168170343);
				}
				
				
				case 1203214886:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return new global::haxe.lang.Closure(this, "load", 1203214886);
				}
				
				
				case 639780223:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.statusCode;
				}
				
				
				case 103479213:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.progress;
				}
				
				
				case 1932118984:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.error;
				}
				
				
				case 1113806378:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.data;
				}
				
				
				case 1675742188:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.onProgress;
				}
				
				
				case 2120607614:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.onStatusCode;
				}
				
				
				case 1903920236:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.onCompleted;
				}
				
				
				case 1149558607:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.request;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 639780223:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.statusCode;
				}
				
				
				case 103479213:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return this.progress;
				}
				
				
				case 1113806378:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return global::haxe.lang.Runtime.toDouble(this.data);
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
		}
            
		}
		
		
		/// <summary>
		/// Runs the named method on this instance. setStatusCode and setProgress convert dynargs[0]
		/// first, and each case breaks to the null return.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			switch (hash) {
				case 2143813817:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.complete();
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 1201308609:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.setStatusCode(global::haxe.lang.Runtime.toInt(dynargs[0]));
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 915128687:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.setProgress(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 1937510787:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.performCleanup();
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 168170343:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.performLoad();
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				case 1203214886:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					this.load();
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					break;
				}
				
				
				default:
				{
					#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			// Each dynamic call handled here returns null, since all of these methods are void.
			return null;
		}
            
		}
		
		
		/// <summary>
		/// Appends this class's member names before the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("statusCode");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("progress");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("error");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("data");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("onProgress");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("onStatusCode");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("onCompleted");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("url");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			baseArr.push("request");
			#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
			{
				#line 20 "/Applications/HaxeToolkit/haxe/std/cs/Boot.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		}
		
	}
}
