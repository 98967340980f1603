namespace reelsengine.components
{
	/// <summary>
	/// Names of the entity components. The engine gives every reel entity the first six; the
	/// systems keep a reel's motion in the last five, the same values on every entity of a reel.
	/// </summary>
	public class ComponentNames : global::haxe.lang.HxObject
	{
		public ComponentNames(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static string POSITION = "position";
		
		public static string ENUMERATION_INDEX = "enumerationIndex";
		
		public static string REEL_INDEX = "reelIndex";
		
		public static string LINE_INDEX = "lineIndex";
		
		public static string DRAWABLE_INDEX = "drawableIndex";
		
		public static string VISIBLE = "visible";
		
		/// <summary>
		/// Movement per frame, added to POSITION by the movement system.
		/// </summary>
		public static string VELOCITY = "velocity";
		
		/// <summary>
		/// One of the MOTION_* values below.
		/// </summary>
		public static string MOTION = "motion";
		
		/// <summary>
		/// Set by the command system when a stop is asked for; the braking calculation takes it up
		/// once the reel spins at full speed.
		/// </summary>
		public static string STOP_REQUESTED = "stopRequested";
		
		/// <summary>
		/// Distance still to run at full speed before the stop curve starts.
		/// </summary>
		public static string BRAKING_RUN = "brakingRun";
		
		/// <summary>
		/// Distance still to travel until the reel stands on its final line.
		/// </summary>
		public static string BRAKING_DISTANCE = "brakingDistance";
		
		/// <summary>
		/// The reel's stop curve (a VelocityInterpolation), shared by its entities.
		/// </summary>
		public static string BRAKING_CURVE = "brakingCurve";
		
		public static int MOTION_STOPPED = 0;
		
		public static int MOTION_ACCELERATING = 1;
		
		public static int MOTION_SPINNING = 2;
		
		public static int MOTION_BRAKING = 3;
		
		/// <summary>
		/// The last braking move is made; the after-braking system stops the reel on the next frame.
		/// </summary>
		public static int MOTION_BRAKED = 4;
	}
}
