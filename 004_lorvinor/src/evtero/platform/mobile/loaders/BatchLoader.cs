/*
 * Loads a list of child loaders in groups of at most six and completes once every child has
 * completed. add queues a child, with an optional callback that receives the child's content.
 * performLoad, reached through load, starts the first group. Each child's completed signal calls
 * onLoaderLoaded, which counts it and starts the next group once the whole current group has
 * finished. checkComplete then completes this loader when the count reaches the number of
 * children. Progress is the average over the children.
 */
using System;
using haxe.lang;
using haxe.io;
using momo.debug;
using evtero.platform.mobile.loaders;
using momo.signals;

namespace evtero.platform.mobile.loaders {
	public class BatchLoader : evtero.platform.mobile.loaders.Loader<global::Unit> {
		public BatchLoader(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public BatchLoader() : base(haxe.lang.EmptyObject.EMPTY) {
			evtero.platform.mobile.loaders.BatchLoader.__hx_ctor_evtero_platform_mobile_loaders_BatchLoader(this);
		}
		public static void __hx_ctor_evtero_platform_mobile_loaders_BatchLoader(evtero.platform.mobile.loaders.BatchLoader __temp_me18) {
			__temp_me18._currentIndex = 0;
			__temp_me18._currentBatch = 0;
			// Six caps how many children run at once; the next group starts only after the running
			// count drops to zero, so groups never overlap.
			__temp_me18._batchSize = 6;
			__temp_me18._loadersCompleted = 0;
			__temp_me18._loaders = new global::Array<object>(new object[]{});
			// The batch has no url of its own, so null is passed to the base constructor.
			evtero.platform.mobile.loaders.Loader<object>.__hx_ctor_evtero_platform_mobile_loaders_Loader<global::Unit>(__temp_me18, default(string));
		}
		/// <summary>
		/// Child loaders in the order they were added; Dispose sets this to null.
		/// </summary>
		public global::Array<object> _loaders;
		/// <summary>
		/// Children that have reported completion in the current load; checkComplete compares it
		/// against _loaders.length.
		/// </summary>
		public int _loadersCompleted;
		public int _batchSize;
		/// <summary>
		/// Children started and not yet completed in the current group; loadNextBatch raises it and
		/// onLoaderLoaded lowers it.
		/// </summary>
		public int _currentBatch;
		/// <summary>
		/// Position in _loaders of the next child to start.
		/// </summary>
		public int _currentIndex;
		public override void Dispose() {
			int _g_current = 0;
			global::Array<object> _g_array = this._loaders;
			// Each child is disposed before the list is dropped, then the base clears this
			// loader's signal and content.
			while (_g_current < _g_array.length) {
				evtero.platform.mobile.loaders.Loader loader = ((evtero.platform.mobile.loaders.Loader) (_g_array[_g_current]) );
				_g_current = _g_current + 1;
				loader.Dispose();
			}
			this._loaders = default(global::Array<object>);
			base.Dispose();
		}
		
		
		/// <summary>
		/// The callback is attached to the child's completed signal at add time, so it is
		/// registered before loadNextBatch attaches onLoaderLoaded; with a null callback the child
		/// is only queued.
		/// </summary>
		public virtual void @add<T>(evtero.platform.mobile.loaders.Loader<T> loader, haxe.lang.Function callback) {
			if (callback != default(haxe.lang.Function)) {
				loader.completed.addOnce(((haxe.lang.Function) (new evtero.platform.mobile.loaders.BatchLoader_add_25__Fun<T>(callback)) ));
			}
			{
				this._loaders.push(loader);
			}
		}
		
		
		/// <summary>
		/// Averages each child's get_progress, so finished children count 1 and children not yet
		/// started count 0. For example, children at 1, 1, 0.5 and 0 give 2.5 / 4 = 0.625. An empty
		/// list reports 1.0 instead of dividing by zero.
		/// </summary>
		public override double resolveProgress() {
			int loadersLength = this._loaders.length;
			double progress = ((double) (0.0) );
			int _g_current = 0;
			global::Array<object> _g_array = this._loaders;
			while (_g_current < _g_array.length) {
				evtero.platform.mobile.loaders.Loader loader = ((evtero.platform.mobile.loaders.Loader) (_g_array[_g_current]) );
				_g_current = _g_current + 1;
				progress = progress + loader.get_progress();
			}
			if (loadersLength > 0) {
				return progress / ( loadersLength );
			}
			 else {
				return ((double) (1.0) );
			}
		}
		
		
		public override void performLoad() {
			// The completed count and _currentIndex are reset, so a second load starts every child
			// again.
			this._loadersCompleted = 0;
			this._currentIndex = 0;
			this.loadNextBatch();
			// The check right after the first group handles an empty list: with no children, 0 >=
			// 0 completes the batch at once.
			this.checkComplete();
		}
		
		
		public virtual void loadNextBatch() {
			global::Array<object> batchLoaders = new global::Array<object>(new object[]{});
			// Worked example: with 14 children and _currentBatch at 0, this call takes indexes 0
			// to 5. The call made after all six complete takes 6 to 11, and the last takes 12 and
			// 13.
			while (( this._currentBatch < this._batchSize ) && ( this._currentIndex < this._loaders.length )) {
				batchLoaders.push(((evtero.platform.mobile.loaders.Loader) (this._loaders[this._currentIndex]) ));
				this._currentIndex++;
				this._currentBatch++;
			}
			int _g_current = 0;
			global::Array<object> _g_array = batchLoaders;
			while (_g_current < _g_array.length) {
				evtero.platform.mobile.loaders.Loader loader = ((evtero.platform.mobile.loaders.Loader) (_g_array[_g_current]) );
				_g_current = _g_current + 1;
				((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (haxe.lang.Runtime.getField(loader, "completed", 1329111435, true)) ))) ).addOnce(((haxe.lang.Function) (new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "onLoaderLoaded", 740308023)) ));
				loader.load();
			}
		}
		
		
		/// <summary>
		/// Each child's completion counts, success or failure, since Loader.performFail and cancel
		/// both end with the completed signal being emitted.
		/// </summary>
		public virtual void onLoaderLoaded(evtero.platform.mobile.loaders.Loader sender) {
			this._loadersCompleted++;
			this._currentBatch--;
			// The next group starts only when the current one has fully drained, so a single slow
			// child holds back the rest of the list.
			if (this._currentBatch <= 0) {
				this.loadNextBatch();
			}
			this.checkComplete();
		}
		
		
		public virtual void checkComplete() {
			// The isLoading and isCompleted tests stop a second completion after the batch has
			// already completed or been cancelled, because performComplete sets isCompleted and
			// clears isLoading.
			if ((( this.isLoading ) && ( !(this.isCompleted) )) && ( this._loadersCompleted >= this._loaders.length )) {
				this.performComplete();
			}
		}
		
		
		/// <summary>
		/// Each child is cancelled, and then the batch completes without waiting for their
		/// completions to be counted; Loader.cancel has already set error to "cancelled".
		/// </summary>
		public override void performCancel() {
			int _g_current = 0;
			global::Array<object> _g_array = this._loaders;
			while (_g_current < _g_array.length) {
				evtero.platform.mobile.loaders.Loader loader = ((evtero.platform.mobile.loaders.Loader) (_g_array[_g_current]) );
				_g_current = _g_current + 1;
				loader.cancel();
			}
			this.performComplete();
		}
		
		
		/// <summary>
		/// Numeric reflective setter for the four int counters; the double is converted with
		/// Runtime.toInt.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1737429752:
				{
					this._currentIndex = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1463115680:
				{
					this._currentBatch = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1309775196:
				{
					this._batchSize = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1658160842:
				{
					this._loadersCompleted = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// Object reflective setter for the same counters, plus _loaders cast back to an array of
		/// objects.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1737429752:
				{
					this._currentIndex = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1463115680:
				{
					this._currentBatch = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1309775196:
				{
					this._batchSize = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1658160842:
				{
					this._loadersCompleted = haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1118315137:
				{
					this._loaders = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				
				case 100923643:
				{
					return new haxe.lang.Closure(this, "performCancel", 100923643);
				}
				
				
				case 1747082657:
				{
					return new haxe.lang.Closure(this, "checkComplete", 1747082657);
				}
				
				
				case 740308023:
				{
					return new haxe.lang.Closure(this, "onLoaderLoaded", 740308023);
				}
				
				
				case 1466290881:
				{
					return new haxe.lang.Closure(this, "loadNextBatch", 1466290881);
				}
				
				
				case 168170343:
				{
					return new haxe.lang.Closure(this, "performLoad", 168170343);
				}
				
				
				case 388731577:
				{
					return new haxe.lang.Closure(this, "resolveProgress", 388731577);
				}
				
				
				case 4846113:
				{
					return new haxe.lang.Closure(this, "add", 4846113);
				}
				
				
				case 144550015:
				{
					return new haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 1737429752:
				{
					return this._currentIndex;
				}
				
				
				case 1463115680:
				{
					return this._currentBatch;
				}
				
				
				case 1309775196:
				{
					return this._batchSize;
				}
				
				
				case 1658160842:
				{
					return this._loadersCompleted;
				}
				
				
				case 1118315137:
				{
					return this._loaders;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1737429752:
				{
					return ((double) (this._currentIndex) );
				}
				
				
				case 1463115680:
				{
					return ((double) (this._currentBatch) );
				}
				
				
				case 1309775196:
				{
					return ((double) (this._batchSize) );
				}
				
				
				case 1658160842:
				{
					return ((double) (this._loadersCompleted) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// checkComplete, onLoaderLoaded, loadNextBatch and add are called directly, with add given
		/// object as its type argument; the overridden Loader methods go through the runtime's slow
		/// call path.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1747082657:
				{
					this.checkComplete();
					break;
				}
				
				
				case 740308023:
				{
					this.onLoaderLoaded(((evtero.platform.mobile.loaders.Loader) (dynargs[0]) ));
					break;
				}
				
				
				case 1466290881:
				{
					this.loadNextBatch();
					break;
				}
				
				
				case 4846113:
				{
					this.@add<object>(((evtero.platform.mobile.loaders.Loader<object>) (evtero.platform.mobile.loaders.Loader<object>.__hx_cast<object>(((evtero.platform.mobile.loaders.Loader) (dynargs[0]) ))) ), ((haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 100923643:
				case 144550015:
				case 168170343:
				case 388731577:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_currentIndex");
			baseArr.push("_currentBatch");
			baseArr.push("_batchSize");
			baseArr.push("_loadersCompleted");
			baseArr.push("_loaders");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
