/*
 * A deferred stop command: calling it passes the stored reel to the owning CommandSystem's braking
 * system as a stop request.
 */
namespace reelsengine.systems
{
	public class CommandSystem_stop_45__Fun : global::haxe.lang.Function
	{
		public CommandSystem_stop_45__Fun(int reelIndex, global::reelsengine.systems.CommandSystem _gthis) : base(0, 0)
		{
			this.reelIndex = reelIndex;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The reel index is fixed when the function is built.
			this._gthis._brakingSystem.requestStop(this.reelIndex);
			return null;
		}
		
		
		public int reelIndex;
		
		public global::reelsengine.systems.CommandSystem _gthis;
	}
}
