namespace lorvinor.servercommunication.segmentation
{
	/// <summary>
	/// Knows which of the game's segmented features the player has. The features the game asks
	/// about (megabonus 15014 and 15022, rings 15051, profile 15127, slot machine 15140, and any
	/// added with addFeatureId) are asked for in one call; until the service has answered a
	/// feature's state is Unknown. Each answer emits availableFeaturesUpdated.
	/// </summary>
	public class SegmentationService : global::haxe.lang.HxObject, global::lorvinor.servercommunication.segmentation.ISegmentationService, global::hxautofac.IInjectable
	{
		public SegmentationService(global::haxe.lang.EmptyObject empty)
		{
		}


		public SegmentationService(global::lorvinor.servercommunication.segmentation.ISegmentationServiceCommunicator communicator)
		{
			global::lorvinor.servercommunication.segmentation.SegmentationService.__hx_ctor_pf_servercommunication_segmentation_SegmentationService(this, communicator);
		}


		public static void __hx_ctor_pf_servercommunication_segmentation_SegmentationService(global::lorvinor.servercommunication.segmentation.SegmentationService __hx_this, global::lorvinor.servercommunication.segmentation.ISegmentationServiceCommunicator communicator)
		{
			__hx_this._communicator = communicator;
			__hx_this._featureIds = new global::Array<int>(new int[]{15014, 15022, 15051, 15127, 15140});
			__hx_this._featureStates = new global::haxe.ds.IntMap<int>();
			__hx_this.availableFeaturesUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
		}


		public global::lorvinor.servercommunication.segmentation.ISegmentationServiceCommunicator _communicator;

		public global::Array<int> _featureIds;

		public global::haxe.ds.IntMap<int> _featureStates;

		public global::momo.signals.SignalBase0 availableFeaturesUpdated;

		/// <summary>
		/// A feature asked for from the next update on.
		/// </summary>
		public virtual void addFeatureId(int featureId)
		{
			if (( this._featureIds.indexOf(featureId, default(global::haxe.lang.Null<int>)) == -1 ))
			{
				this._featureIds.push(featureId);
			}

		}


		public virtual int getFeatureState(int featureId)
		{
			if ( ! (this._featureStates.exists(featureId)) )
			{
				return global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.Unknown;
			}

			return this._featureStates.@get(featureId).@value;
		}


		public virtual bool isFeatureAvailable(int featureId)
		{
			return ( this.getFeatureState(featureId) == global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.Available );
		}


		/// <summary>
		/// Asks the service for the features and takes its answer; the task ends once the states
		/// are set, whether the call succeeded or not, so the lobby never waits on it for good.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> updateAvailableFeatures(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::Array<int> featureIds = this._featureIds.copy();
			return this._communicator.getAvailableFeatures(featureIds, cancellationToken).continueWith<global::Unit>(new global::lorvinor.servercommunication.segmentation.SegmentationService_updateAvailableFeatures_61__Fun(featureIds, this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}


		/// <summary>
		/// A feature the answer names is Available, the other asked features NotAvailable. A
		/// failed call leaves known states as they were and makes the unknown ones NotAvailable;
		/// a cancelled one changes nothing.
		/// </summary>
		public virtual void applyAvailableFeatures(global::Array<int> featureIds, global::lorvinor.servercommunication.@base.data.CommunicatorResult result)
		{
			if (( ( result == null ) || ( result.index == 6 ) ))
			{
				return;
			}

			if (( result.index == 0 ))
			{
				global::Array<int> available = new global::Array<int>();
				global::lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesResponseDto response = ((global::lorvinor.servercommunication.segmentation.dto.GetAvailableFeaturesResponseDto) (result.@params[0]) );
				if (( ( response != null ) && ( response.result != null ) ))
				{
					int i = 0;
					while (( i < response.result.length ))
					{
						global::lorvinor.servercommunication.segmentation.dto.FeatureDataDto feature = ((global::lorvinor.servercommunication.segmentation.dto.FeatureDataDto) (response.result[i]) );
						++ i;
						if (( feature != null ))
						{
							available.push(feature.featureId);
						}

					}

				}

				int j = 0;
				while (( j < featureIds.length ))
				{
					int featureId = featureIds[j];
					++ j;
					this._featureStates.@set(featureId, ( (( available.indexOf(featureId, default(global::haxe.lang.Null<int>)) != -1 )) ? (global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.Available) : (global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.NotAvailable) ));
				}

			}
			else
			{
				int k = 0;
				while (( k < featureIds.length ))
				{
					int featureId1 = featureIds[k];
					++ k;
					if ( ! (this._featureStates.exists(featureId1)) )
					{
						this._featureStates.@set(featureId1, global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.NotAvailable);
					}

				}

			}

			this.availableFeaturesUpdated.emit();
		}


		/// <summary>
		/// Ends at once when the feature's state is known, otherwise with the next update.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> waitUntilFeatureAvailabilityReady(int featureId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (( this.getFeatureState(featureId) != global::lorvinor.servercommunication.segmentation._FeatureState.FeatureState_Impl_.Unknown ))
			{
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), cancellationToken);
			}

			return global::lorvinor.utils.tasks.TaskUtils.signalToTask(this.availableFeaturesUpdated, cancellationToken);
		}

	}
}
