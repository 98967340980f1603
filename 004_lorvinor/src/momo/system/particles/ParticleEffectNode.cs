namespace momo.system.particles
{
	/// <summary>
	/// A node that plays a particle effect: it makes the particles' nodes with the creator, lets the
	/// builder set how each one moves, then updates them from the effect's progress on every frame
	/// until the duration (milliseconds) is over.
	/// </summary>
	public class ParticleEffectNode<T> : global::Evtero.Scene.V3.ContainerNode
	{
		public ParticleEffectNode(global::Evtero.Game game, global::haxe.lang.Function creator) : base(game, global::Evtero.Scene.SizeMode.Expanding)
		{
			this._creator = creator;
			this._particles = new global::Array<object>();
		}


		public global::haxe.lang.Function _creator;

		public global::Array<object> _particles;

		public global::haxe.lang.Function _onEnd;

		public double _duration;

		public double _elapsed;

		public bool _playing;

		/// <summary>
		/// count particles (one when not given); onEnd is called when the effect is over.
		/// </summary>
		public virtual void startEffectAnimation(double duration, global::haxe.lang.Function builder, global::haxe.lang.Null<int> count, global::haxe.lang.Function onEnd)
		{
			this.removeParticles();
			global::Array<object> nodes = ((global::Array<object>) (this._creator.__hx_invoke1_o(((double) ((count.hasValue) ? (count.@value) : (1)) ), global::haxe.lang.Runtime.undefined)) );
			for (int i = 0; i < nodes.length; i++)
			{
				this.AddChild(((global::Evtero.Scene.V3.AbstractNode) (nodes[i]) ));
				this._particles.push(new global::momo.system.particles.ParticleElement<T>(global::haxe.lang.Runtime.genericCast<T>(nodes[i])));
			}

			builder.__hx_invoke1_o(0.0, this._particles);
			this._duration = duration;
			this._elapsed = 0.0;
			this._onEnd = onEnd;
			this._playing = true;
			this.Game.FramePulse.FramePulsate += this.onFrame;
			this.updateParticles(0.0);
		}


		public virtual void onFrame(float elapsedMilliseconds)
		{
			this._elapsed += elapsedMilliseconds;
			double progress = ( (( this._duration <= 0 )) ? (1.0) : (global::System.Math.Min(1.0, ( this._elapsed / this._duration ))) );
			this.updateParticles(progress);
			if (( progress >= 1.0 ))
			{
				this.stop();
				if (( this._onEnd != null ))
				{
					this._onEnd.__hx_invoke0_o();
				}

			}

		}


		public virtual void updateParticles(double progress)
		{
			for (int i = 0; i < this._particles.length; i++)
			{
				((global::momo.system.particles.ParticleElement<T>) (this._particles[i]) ).update(progress);
			}

		}


		public virtual void stop()
		{
			if (this._playing)
			{
				this._playing = false;
				this.Game.FramePulse.FramePulsate -= this.onFrame;
			}

		}


		/// <summary>
		/// Stops the effect and takes its particles away.
		/// </summary>
		public virtual void removeParticles()
		{
			this.stop();
			for (int i = 0; i < this._particles.length; i++)
			{
				this.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (object) (((global::momo.system.particles.ParticleElement<T>) (this._particles[i]) ).node) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}

			this._particles = new global::Array<object>();
		}

	}
}
