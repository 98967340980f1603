namespace reelsengine.systems
{
	/// <summary>
	/// First system of a frame. It runs, in the order they came, the commands and the functions
	/// queued since the last frame: reel starts go to the accelerating system, stop requests to
	/// the braking system. What the queued work queues in turn runs on the next frame. On its first
	/// frame it gives every entity the motion components the other systems share.
	/// </summary>
	public class CommandSystem : global::reelsengine.systems.ReelSystemBase
	{
		public CommandSystem(global::Evtero.Entities.Engine engine) : base(engine)
		{
			this._queue = new global::Array<object>(new object[]{});
			this._entitiesPrepared = false;
		}
		
		
		public global::Array<object> _queue;
		
		public bool _entitiesPrepared;
		
		public global::reelsengine.systems.BrakingSystem _brakingSystem;
		
		public global::reelsengine.systems.AcceleratingSystem _acceleratingSystem;
		
		public virtual global::reelsengine.systems.BrakingSystem set_brakingSystem(global::reelsengine.systems.BrakingSystem @value)
		{
			return this._brakingSystem = @value;
		}
		
		
		public virtual global::reelsengine.systems.AcceleratingSystem set_acceleratingSystem(global::reelsengine.systems.AcceleratingSystem @value)
		{
			return this._acceleratingSystem = @value;
		}
		
		
		/// <summary>
		/// Velocity is per frame and time is a number of frames.
		/// </summary>
		public virtual void start(int reelIndex, global::Evtero.Vector2D velocity, double time)
		{
			this._queue.push(new global::reelsengine.systems.CommandSystem_start_40__Fun(reelIndex, velocity, time, this));
		}
		
		
		public virtual void stop(int reelIndex)
		{
			this._queue.push(new global::reelsengine.systems.CommandSystem_stop_45__Fun(reelIndex, this));
		}
		
		
		public virtual void execute(global::haxe.lang.Function command)
		{
			this._queue.push(command);
		}
		
		
		public override void Update(global::Evtero.GameTime time)
		{
			if ( ! (this._entitiesPrepared) )
			{
				this._entitiesPrepared = true;
				this.prepareEntities();
			}
			
			global::Array<object> commands = this._queue;
			this._queue = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				while (( _g < commands.length ))
				{
					global::haxe.lang.Function command = ((global::haxe.lang.Function) (commands[_g]) );
					++_g;
					command.__hx_invoke0_o();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Every entity starts standing still with no stop asked for.
		/// </summary>
		public virtual void prepareEntities()
		{
			foreach (global::Evtero.Entities.Entity entity in this.Engine.Entities)
			{
				entity.AddComponent<global::Evtero.Vector2D>(global::reelsengine.components.ComponentNames.VELOCITY, global::Evtero.Vector2D.Zero);
				entity.AddComponent<int>(global::reelsengine.components.ComponentNames.MOTION, global::reelsengine.components.ComponentNames.MOTION_STOPPED);
				entity.AddComponent<bool>(global::reelsengine.components.ComponentNames.STOP_REQUESTED, false);
				entity.AddComponent<double>(global::reelsengine.components.ComponentNames.BRAKING_RUN, 0.0);
				entity.AddComponent<double>(global::reelsengine.components.ComponentNames.BRAKING_DISTANCE, 0.0);
				entity.AddComponent<object>(global::reelsengine.components.ComponentNames.BRAKING_CURVE, null);
			}
			
		}
	}
}
