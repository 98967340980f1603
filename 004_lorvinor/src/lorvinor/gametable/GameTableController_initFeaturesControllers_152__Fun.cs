/*
 * Takes one step of a loop over the feature builders, one builder at a time. Each call pulls the
 * next ControllerBuilder from the shared iterator and builds it asynchronously with the table's
 * view context and dispose token. It then chains a continuation that binds and stores the result
 * and calls getController[0] to come back for the next builder. When the iterator is empty it
 * calls loadNext instead, so builders never run in parallel and loadNext runs once, after the last
 * one.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Builds the next feature controller the provider gave, one at a time; after the last the
	/// features are ready.
	/// </summary>
	public class GameTableController_initFeaturesControllers_152__Fun : global::haxe.lang.Function
	{
		public GameTableController_initFeaturesControllers_152__Fun(global::britevex.shared.ControllerBuilder<global::lorvinor.gametable.features.IGameTableFeatureController>[] featuresController, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errorCallback, object iterator, global::haxe.lang.Function loadNext, global::haxe.lang.Function[] getController) : base(0, 0)
		{
			this.featuresController = featuresController;
			this._gthis = _gthis;
			this.errorCallback = errorCallback;
			this.iterator = iterator;
			this.loadNext = loadNext;
			this.getController = getController;
		}
		
		
		public global::britevex.shared.ControllerBuilder<global::lorvinor.gametable.features.IGameTableFeatureController>[] featuresController;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errorCallback;

		/// <summary>
		/// Shared by every step; each call moves it on by one with next().
		/// </summary>
		public object iterator;

		public global::haxe.lang.Function loadNext;

		public global::haxe.lang.Function[] getController;
		
		public override object __hx_invoke0_o()
		{
			global::_Array.ArrayIterator<object> builders = ((global::_Array.ArrayIterator<object>) (this.iterator) );
			if (!(builders.hasNext()))
			{
				this.loadNext.__hx_invoke0_o();
				return null;
			}

			// featuresController is a one-slot array holding the builder in progress, and every
			// step overwrites it.
			this.featuresController[0] = ((global::britevex.shared.ControllerBuilder<global::lorvinor.gametable.features.IGameTableFeatureController>) (builders.next()) );
			global::hxasync.Task<global::lorvinor.gametable.features.IGameTableFeatureController> build = this.featuresController[0].withContext(this._gthis.viewContext).buildAsync(this._gthis.get_disposeToken()).getAwaiter();
			// The first continuation gets getController so it can start the next step; the second
			// gets the same error callback.
			global::hxasync.tools.AsyncCallStack.csWrap(build).continueWith<object>(new global::lorvinor.gametable.GameTableController_initFeaturesControllers_33__Fun(this._gthis, this.errorCallback, this.getController), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_initFeaturesControllers_39__Fun(this.errorCallback), null, null);
			return null;
		}
		
	}
}
