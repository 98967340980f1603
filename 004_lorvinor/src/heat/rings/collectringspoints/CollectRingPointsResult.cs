/*
 * Represents the outcome of collecting ring points as one of four cases, each chosen by an integer
 * index, with a parameter array carrying that case's data.
 */
namespace heat.rings.collectringspoints {
	public class CollectRingPointsResult : haxe.lang.ParamEnum {
		public CollectRingPointsResult( int index, object[] @params ) : base( index, @params ) {
		}
		
		/// <summary>
		/// Index 0; the params keep argument order, so ringId sits at position 0 through
		/// transferedPoints at 4.
		/// </summary>
		static public CollectRingPointsResult CollectedWithRingAchived( int ringId, int jackpot, int collectedPoints, int targetPoints, int transferedPoints ) {
			return new CollectRingPointsResult( 0, new object[]{ ringId, jackpot, collectedPoints, targetPoints, transferedPoints } );
		}
		
		static public CollectRingPointsResult Collected( int collectedPoints, int pointsAfterCollect ) {
			return new CollectRingPointsResult( 1, new object[]{ collectedPoints, pointsAfterCollect } );
		}
		
		public override string getTag() {
			// The index picks the case name in order, so 0 gives "CollectedWithRingAchived" and 3
			// gives "Skipped".
			return __hx_constructs[index];
		}
		
		static public readonly string[] __hx_constructs = new string[]{ "CollectedWithRingAchived", "Collected", "Failed", "Skipped" };
		/// <summary>
		/// Failed and Skipped carry no data, so their params are null and a single shared instance
		/// serves each.
		/// </summary>
		static public readonly CollectRingPointsResult Failed = new CollectRingPointsResult( 2, null );
		static public readonly CollectRingPointsResult Skipped = new CollectRingPointsResult( 3, null );
	}
}
