/*
 * A deferred start command: calling it with no arguments makes the owning CommandSystem's
 * accelerating system start the stored reel with the stored velocity and time.
 */
namespace reelsengine.systems
{
	public class CommandSystem_start_40__Fun : global::haxe.lang.Function
	{
		public CommandSystem_start_40__Fun(int reelIndex, global::Evtero.Vector2D velocity, double time, global::reelsengine.systems.CommandSystem _gthis) : base(0, 0)
		{
			this.reelIndex = reelIndex;
			this.velocity = velocity;
			this.time = time;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// The reel, velocity and time are fixed when the function is built, not when it runs.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			this._gthis._acceleratingSystem.start(this.reelIndex, this.velocity, this.time);
			return null;
		}
		
		
		public int reelIndex;
		
		public global::Evtero.Vector2D velocity;
		
		public double time;
		
		public global::reelsengine.systems.CommandSystem _gthis;
	}
}
