/*
 * Simulates a segmented wheel and its pointer arrow in fixed 16-unit time steps, announcing
 * milestones and ticks through parameterless signals. A caller starts a motion with startSpinning,
 * startWindBack or centerWheel, picks the landing segment with stopAtSegment, and feeds frame
 * times to update. Each step samples the velocity curve in _velocityFunc, integrates wheelAngle
 * with _wheelFunc and derives arrowAngle with _arrowFunc. The start methods mainly swap these
 * curves and reset shared clocks and flags. After 1000 time units at top speed a step calls stop
 * to plan where braking begins. At zero speed the motion either rolls back once or ends with
 * wheelStoppped.
 */
using System;
using haxe.lang;
using momo.cs;
using momo.signals;
using momo.signals._Signal0;
using lorvinor.log;
using lorvinor.utils;

namespace heat.megabonus
{
	public class MegaBonusWheelState : HxObject
	{
		/// <summary>
		/// Leaves every field at its C# default, so the signals are null and _segmentAngle is zero
		/// until something assigns them.
		/// </summary>
		public MegaBonusWheelState(EmptyObject empty)
		{
		}

		public MegaBonusWheelState(double startAngle, int segmentsCount,
			IWheelStopAnimationOffsetGenerator wheelStopAnimationOffsetGenerator)
		{
			MegaBonusWheelState.__hx_ctor_heat_megabonus_MegaBonusWheelState(this, startAngle, segmentsCount,
				wheelStopAnimationOffsetGenerator);
		}

		/// <summary>
		/// Creates all signals, clears the flags and counters, and derives the segment geometry.
		/// segmentsCount must be positive; with 12 segments _segmentAngle is 360 / 12 = 30 degrees.
		/// </summary>
		public static void __hx_ctor_heat_megabonus_MegaBonusWheelState(MegaBonusWheelState __hx_this, double startAngle,
			int segmentsCount, IWheelStopAnimationOffsetGenerator wheelStopAnimationOffsetGenerator)
		{
			__hx_this.wheelStoppped = Signal0_Impl_._new();
			__hx_this.brakingStarted = Signal0_Impl_._new();
			__hx_this.maxVelocityReached = Signal0_Impl_._new();
			__hx_this.requiredBrakingSpeedReached = Signal0_Impl_._new();
			__hx_this.isSpinning = false;
			__hx_this.clack = Signal0_Impl_._new();
			__hx_this.click = Signal0_Impl_._new();
			__hx_this.differentClackClockwise = Signal0_Impl_._new();
			__hx_this.clackClockwise = Signal0_Impl_._new();
			__hx_this.clickClockwise = Signal0_Impl_._new();
			__hx_this._isSlowEnoughForClicking = false;
			__hx_this.requiredBrakingSpeed = 1.0;
			__hx_this._isRequiredBrakingSpeedReached = false;
			__hx_this._hasAlreadyEmittedRollbackClack = false;
			__hx_this._isClackChanged = false;
			__hx_this._currentAngleStateClockwise = 0;
			__hx_this._previousAngleStateClockwise = 0;
			__hx_this._currentAngleState = 0;
			__hx_this._previousAngleState = 0;
			__hx_this._lastFrameOverTime = 0.0;
			__hx_this._isStartBreaking = false;
			__hx_this._isRolledBack = false;
			__hx_this._wheelReachedMaxSpeedTime = 0.0;
			__hx_this._isMaxVelocityState = false;
			__hx_this._isStopping = false;
			__hx_this._isBraking = false;
			__hx_this._totalTime = 0.0;
			__hx_this._wheelVelocity = 0.0;
			__hx_this.arrowAngle = 0.0;
			__hx_this.wheelAngle = 0.0;
			__hx_this.segmentsCount = segmentsCount;
			__hx_this.wheelAngle = startAngle;
			__hx_this._wheelStopAnimationOffsetGenerator = wheelStopAnimationOffsetGenerator;
			__hx_this._segmentAngle = 360.0 / (double) segmentsCount;
			// Converts a fixed angle into segments and wraps it into the wheel. With 12 segments,
			// 1202.2349961095156 / 30 = 40.07 and 40.07 % 12 = 4.07 segments. stop subtracts this
			// from the distance to the target to find where braking must begin.
			__hx_this._brakingOffset = 1202.2349961095156 / __hx_this._segmentAngle % (double) segmentsCount;
		}

		/// <summary>
		/// Starts a counterclockwise motion: _maxVelocity is negative, so wheelAngle decreases, and
		/// the arrow uses the counterclockwise curve. Unlike startSpinning it leaves
		/// _startBrakingWheelAngle as it was.
		/// </summary>
		public virtual void startWindBack()
		{
			this.isSpinning = true;
			this._totalTime = 0.0;
			this._isBraking = false;
			this._maxVelocity = -0.24;
			this._velocityFunc = new Closure(this, "windBackVelocityFunc", 1678282160);
			this._wheelFunc = new Closure(this, "wheelAngleFunc", 523436188);
			this._arrowFunc = new Closure(this, "counterClockwiseArrowAngleFunc", 1714492324);
		}

		/// <summary>
		/// Starts a clockwise spin that accelerates to 2.0 degrees per time unit. Clearing
		/// _startBrakingWheelAngle disarms the braking trigger in updateWithSimulationStep until
		/// stop plans a new braking angle.
		/// </summary>
		public virtual void startSpinning()
		{
			this.isSpinning = true;
			this._totalTime = 0.0;
			this._isBraking = false;
			this._startBrakingWheelAngle = 0.0;
			this._maxVelocity = 2.0;
			this._velocityFunc = new Closure(this, "acceleratingVelocityFunc", 1501943419);
			this._wheelFunc = new Closure(this, "wheelAngleFunc", 523436188);
			this._arrowFunc = new Closure(this, "clockwiseArrowAngleFunc", 310475584);
		}

		/// <summary>
		/// Switches only the velocity curve and keeps _maxVelocity as the speed braking starts
		/// from. elapsedTime becomes the braking clock, so a nonzero value skips the start of the
		/// curve. Clearing _startBrakingWheelAngle keeps the trigger from firing again, and
		/// clearing _isRequiredBrakingSpeedReached lets requiredBrakingSpeedReached fire once in
		/// this phase.
		/// </summary>
		public virtual void startBraking(double elapsedTime)
		{
			this._totalTime = elapsedTime;
			this._startBrakingWheelAngle = 0.0;
			this._isBraking = true;
			this._isRequiredBrakingSpeedReached = false;
			this._velocityFunc = new Closure(this, "brakingVelocityFunc", 1033695881);
		}

		/// <summary>
		/// Reverses the wheel after it came to rest, with a speed scaled by how far into its
		/// segment it stopped. An offset of 0.65 gives -0.012, 0.8 gives -0.012 - 0.012 = -0.024,
		/// and 0.5 gives 0. Clearing _isStopping lets the zero-speed check fire again when the roll
		/// back ends. The wheel and arrow curves stay as they were.
		/// </summary>
		public virtual void startRollBack(double segmentOffset)
		{
			this._totalTime = 0.0;
			this._isBraking = false;
			this._isStopping = false;
			this._maxVelocity = -0.012 + -0.012 * (segmentOffset - 0.65) / 0.15000000000000002;
			this._velocityFunc = new Closure(this, "rollBackVelocityFunc", 1966506597);
		}

		/// <summary>
		/// Moves the wheel to the start angle of _segmentId over 1500 time units at constant speed.
		/// It picks the nearer of two candidates: that angle within the first turn, or the same
		/// angle one turn later. Setting _isStartBreaking arms the zero-speed check, which ends the
		/// motion once maxVelocityFunc drops to zero.
		/// </summary>
		public virtual void centerWheel()
		{
			this.isSpinning = true;
			this._totalTime = 0.0;
			this._isBraking = false;
			this._isStopping = false;
			this._isStartBreaking = true;
			double backTargetAngle = (double) this._segmentId * this._segmentAngle % 360.0;
			double forwardTargetAngle = backTargetAngle + 360.0;
			// C# % keeps the sign, so a negative wheelAngle gives a negative currentAngle here.
			double currentAngle = this.wheelAngle % 360.0;
			double forwardDistance = System.Math.Abs(forwardTargetAngle - currentAngle);
			double backDistance = System.Math.Abs(backTargetAngle - currentAngle);
			// Distance over 1500 gives the speed. With 30-degree segments, _segmentId 3 and
			// wheelAngle 100, the targets are 90 and 450 and the distances 10 and 350. The speed
			// is then (90 - 100) / 1500 ≈ -0.0067, turning the wheel back 10 degrees.
			this._maxVelocity = (forwardDistance < backDistance) ? ((forwardTargetAngle - currentAngle) / 1500.0) : ((backTargetAngle - currentAngle) / 1500.0);
			this.log("Segment: " + Runtime.toString(this._segmentId));
			this.log("Sector angle: " + Runtime.toString(this._segmentAngle));
			this.log("Wheel angle: " + Runtime.toString(this.wheelAngle));
			this.log("Forward wheel angle: " + Runtime.toString(forwardTargetAngle));
			this.log("Back target wheel angle: " + Runtime.toString(backTargetAngle));
			this.log("Speed: " + Runtime.toString(this._maxVelocity));
			this.log("Wheel angle clean: " + Runtime.toString(this.wheelAngle % 360.0));
			this._velocityFunc = new Closure(this, "maxVelocityFunc", 1367386309);
			this._wheelFunc = new Closure(this, "wheelAngleFunc", 523436188);
			this._arrowFunc = new Closure(this, "clockwiseArrowAngleFunc", 310475584);
		}

		/// <summary>
		/// Only records the landing segment and the stop animation kind; nothing moves until stop
		/// reads them. It must come before the automatic call to stop, which follows 1000 time
		/// units at top speed.
		/// </summary>
		public virtual void stopAtSegment(int segmentId, int wheelStopAnimation)
		{
			this._segmentId = segmentId;
			this._wheelStopAnimation = wheelStopAnimation;
		}

		/// <summary>
		/// Counts the segments from the current position to the target, which is the chosen segment
		/// plus an offset from the generator. It subtracts _brakingOffset and turns the rest into
		/// an absolute angle ahead of wheelAngle, where the braking trigger will fire.
		/// </summary>
		public virtual void stop()
		{
			double stopOffset = this._wheelStopAnimationOffsetGenerator.generateOffset(this._wheelStopAnimation);
			double targetSegment = (double) this._segmentId + stopOffset;
			// Segment position as a fraction: wheelAngle 1000 with 12 segments of 30 degrees gives
			// 33.33 % 12 = 9.33.
			double currentSegment = this.wheelAngle / this._segmentAngle % (double) this.segmentsCount;
			this.log("Current segment: " + Runtime.toString(currentSegment));
			// Distance to the target in segments, plus one, wrapped once by segmentsCount when
			// negative. With target 2.5 and current 9.33, 2.5 - 9.33 + 1 = -5.83, which wraps to
			// 6.17.
			double segmentsToTarget = targetSegment - currentSegment + 1.0;
			if (segmentsToTarget < 0.0)
			{
				segmentsToTarget += (double) this.segmentsCount;
			}

			this.log("Diff between current and target segments: " + Runtime.toString(segmentsToTarget));
			// Segments still to travel before braking; continuing the example, 6.17 - 4.07 = 2.09,
			// wrapped once if negative.
			double segmentsBeforeBraking = segmentsToTarget - this._brakingOffset;
			if (segmentsBeforeBraking < 0.0)
			{
				segmentsBeforeBraking += (double) this.segmentsCount;
			}

			// Kept as an absolute angle so it stays comparable with the unwrapped wheelAngle: 1000
			// + 2.09 * 30 ≈ 1062.8.
			this._startBrakingWheelAngle = this.wheelAngle + segmentsBeforeBraking * this._segmentAngle;
			this.log("Start braking at " + Runtime.toString(this._startBrakingWheelAngle) + " (" +
			         Runtime.toString(this._startBrakingWheelAngle / this._segmentAngle %
			                          (double) this.segmentsCount) + ")");
			this.log("Target segment = " + Runtime.toString(targetSegment));
		}

		/// <summary>
		/// Runs as many whole 16-unit steps as the frame time plus the carried remainder allow, and
		/// keeps the new remainder. With remainder 0 and frameTime 40 it runs 2 steps and keeps 8;
		/// a following frameTime of 10 gives 18, so 1 step and remainder 2. A long frame runs many
		/// steps back to back.
		/// </summary>
		public virtual void update(double frameTime)
		{
			double availableTime = frameTime + this._lastFrameOverTime;
			int stepCount = (int) (availableTime / 16.0);
			this.log("Overtime before: " + Runtime.toString(this._lastFrameOverTime));
			this._lastFrameOverTime = availableTime % 16.0;
			this.log("Total time: " + Runtime.toString(availableTime));
			this.log("Overtime after: " + Runtime.toString(this._lastFrameOverTime));
			this.log("Iterations: " + Runtime.toString(stepCount));
			int step = 0;
			while (step < stepCount)
			{
				step++;
				this.updateWithSimulationStep();
			}
		}

		/// <summary>
		/// Advances one 16-unit step and does nothing once isSpinning is false. Velocity is sampled
		/// first and milestones are checked against it. The angle is then integrated from the old
		/// and new speeds and the arrow derived from the new angle. Only after that is
		/// _wheelVelocity replaced, so the braking and stop checks see this step's result.
		/// </summary>
		public virtual void updateWithSimulationStep()
		{
			if (!this.isSpinning)
			{
				return;
			}

			this._totalTime += 16.0;
			// The curve gets its own clock and _maxVelocity. The roll back and braking curves also
			// emit signals or set flags as a side effect.
			double velocity = (double) this._velocityFunc.__hx_invoke2_f(this._totalTime, Runtime.undefined, this._maxVelocity,
				Runtime.undefined);
			// Detects the first step at exactly _maxVelocity. In a spin, acceleratingVelocityFunc
			// returns vmax itself from t = 100 on, and steps fall at 16, 32 and so on. So this
			// fires at t = 112, and the stop check below fires at t = 1120. maxVelocityFunc in
			// centerWheel also matches on its first step.
			if (velocity == this._maxVelocity && this._wheelVelocity != this._maxVelocity)
			{
				this._wheelReachedMaxSpeedTime = this._totalTime;
				this._isMaxVelocityState = true;
				this.maxVelocityReached.emit();
			}

			// Emits requiredBrakingSpeedReached once per braking phase, the first time the speed
			// drops to requiredBrakingSpeed or below.
			if (this._isBraking && !this._isRequiredBrakingSpeedReached && velocity <= this.requiredBrakingSpeed)
			{
				this._isRequiredBrakingSpeedReached = true;
				this.requiredBrakingSpeedReached.emit();
			}

			// Plans the braking point once after 1000 time units at top speed. Clearing
			// _isMaxVelocityState keeps stop from running on every later step, and a
			// _wheelReachedMaxSpeedTime of zero means top speed was never reached.
			if (this._wheelReachedMaxSpeedTime != 0.0 && this._totalTime - this._wheelReachedMaxSpeedTime >= 1000.0 &&
			    this._isMaxVelocityState)
			{
				this._isMaxVelocityState = false;
				this.stop();
			}

			// Trapezoidal step from the previous speed to the new one over 16 time units.
			this.wheelAngle = (double) this._wheelFunc.__hx_invoke4_f(this.wheelAngle, Runtime.undefined, this._wheelVelocity,
				Runtime.undefined, velocity, Runtime.undefined, 16.0, Runtime.undefined);
			// Runs after the wheel moves, so it sees the new angle. It also records arrow state
			// and may emit tick signals, so it is called once per step.
			this.arrowAngle = (double) this._arrowFunc.__hx_invoke3_f(this.wheelAngle, Runtime.undefined, velocity, Runtime.undefined,
				this._segmentAngle, Runtime.undefined);
			this._wheelVelocity = velocity;
			// A value of zero means no braking point is planned, so a planned angle at or below
			// zero never fires. When the wheel passes the planned angle it is snapped back onto
			// it, dropping the overshoot of the last step.
			if (this._startBrakingWheelAngle > 0.0 && this._startBrakingWheelAngle <= this.wheelAngle)
			{
				this._isStartBreaking = true;
				this.log("Velocity before breaking: " + Runtime.toString(velocity));
				this.wheelAngle = this._startBrakingWheelAngle;
				// After the snap both angles are equal, so the braking clock starts at zero.
				// startBraking also clears _startBrakingWheelAngle, so this block runs once per
				// plan.
				this.startBraking((this.wheelAngle - this._startBrakingWheelAngle) / velocity);
				this.brakingStarted.emit();
			}

			// Fires once per phase, through _isStopping. It needs the last speed to compare equal
			// to zero under CsMath.floatEquals, and braking to have begun or centerWheel to have
			// set _isStartBreaking.
			if (CsMath.floatEquals(0.0, this._wheelVelocity, default(Null<double>)) && !this._isStopping && this._isStartBreaking)
			{
				this._isStopping = true;
				// Stop animation 2 gets one roll back before the final stop, and _isRolledBack
				// prevents a second. Returning leaves isSpinning true, so the roll back runs in
				// the following steps.
				if (this._wheelStopAnimation == 2 && !this._isRolledBack)
				{
					this._isRolledBack = true;
					// The fractional part of the segment position sets the roll back speed; a
					// position of 7.8 gives an offset of 0.8.
					double segmentPosition = this.wheelAngle / this._segmentAngle % (double) this.segmentsCount;
					double segmentOffset = segmentPosition - System.Math.Floor(segmentPosition);
					this.log("Roll back at " + Runtime.toString(this.wheelAngle) + ", offset = " + Runtime.toString(segmentOffset));
					this.startRollBack(segmentOffset);
					return;
				}

				// Final stop: later steps return at once, and the landing position is logged in
				// segments.
				this.isSpinning = false;
				this.log("Stopped at " + Runtime.toString(this.wheelAngle) + " (" +
				         Runtime.toString(this.wheelAngle / this._segmentAngle % (double) this.segmentsCount) + ")");
				this.wheelStoppped.emit();
			}
		}

		/// <summary>
		/// Writes a debug message only while WheelParameters.LOG_ENABLED is true, tagged with this
		/// method, the class name and the source file name. Callers build their message strings
		/// before this check, so the concatenation happens even with logging off.
		/// </summary>
		public virtual void log(string message)
		{
			if (WheelParameters.LOG_ENABLED)
			{
				PFLog.d(message, null,
					new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
						new object[] {"log", "heat.megabonus.MegaBonusWheelState", "MegaBonusWheelState.hx"},
						new int[] {1981972957}, new double[] {350.0}));
			}
		}

		/// <summary>
		/// Rises from 0 to vmax over the first 100 time units using
		/// PFMathHelper.squareInterpolationF, then returns vmax itself. That exact value is what
		/// the top-speed check in updateWithSimulationStep compares against.
		/// </summary>
		public virtual double acceleratingVelocityFunc(double t, double vmax)
		{
			if (t < 100.0)
			{
				return PFMathHelper.squareInterpolationF(0.0, vmax, t / 100.0);
			}

			return vmax;
		}

		/// <summary>
		/// Slows from vmax to 0.16 over 1340 time units, then from 0.16 to 0 over the next 2500.
		/// From t = 3840 on it returns 0, which trips the zero-speed check. Entering the slow part
		/// sets _isSlowEnoughForClicking, which gates the clockwise tick signals. Nothing here
		/// clears it apart from the dynamic setter.
		/// </summary>
		public virtual double brakingVelocityFunc(double t, double vmax)
		{
			if (t < 1340.0)
			{
				return PFMathHelper.squareInterpolationF(vmax, 0.16, t / 1340.0);
			}

			if (t < 3840.0)
			{
				this._isSlowEnoughForClicking = true;
				return PFMathHelper.squareInterpolationF(0.16, 0.0, (t - 1340.0) / 2500.0);
			}

			return 0.0;
		}

		/// <summary>
		/// Returns the full vmax while t / 1000 is at most about 0.37, where -ln(t / 1000) is at
		/// least 1, then fades toward zero. At t = 500, -ln 0.5 ≈ 0.69 gives 0.69 of vmax. From t =
		/// 1000 on it returns 0, which ends the roll back.
		/// </summary>
		public virtual double rollBackVelocityFunc(double t, double vmax)
		{
			if (t < 1000.0)
			{
				this.emitRollbackClack(t);
				double timeFraction = t / 1000.0;
				double logTimeFraction = System.Math.Log(timeFraction);
				double speedFactor = System.Math.Min(1.0, -logTimeFraction);
				return vmax * speedFactor;
			}

			return 0.0;
		}

		/// <summary>
		/// Emits clackClockwise on the first call after 600 time units. The flag is set here and
		/// cleared only by the dynamic setter, so this path fires at most once per instance.
		/// </summary>
		public virtual void emitRollbackClack(double time)
		{
			if (time <= 600.0 || this._hasAlreadyEmittedRollbackClack)
			{
				return;
			}

			this.clackClockwise.emit();
			this._hasAlreadyEmittedRollbackClack = true;
		}

		/// <summary>
		/// Eases from vmax to 0 over 4400 time units. After that it swings the wheel back and forth
		/// with a sine of amplitude 0.015 and period 600, never settling at zero. The wind back
		/// therefore keeps moving until another start method replaces the curve.
		/// </summary>
		public virtual double windBackVelocityFunc(double t, double vmax)
		{
			if (t < 4400.0)
			{
				return PFMathHelper.squareInterpolationF(vmax, 0.0, t / 4400.0);
			}

			this.log("Time:" + Runtime.toString(t) + " Angle: " + Runtime.toString(this.wheelAngle));
			return 0.015 * System.Math.Sin(2.0 * Math.PI * t / 600.0);
		}

		/// <summary>
		/// Holds vmax for 1500 time units and then returns 0, so centerWheel covers its distance at
		/// constant speed before the zero-speed check ends the motion.
		/// </summary>
		public virtual double maxVelocityFunc(double t, double vmax)
		{
			this.log("Center wheel angle roll: " + Runtime.toString(this.wheelAngle) + "; Time: " + Runtime.toString(t) +
			         "; Velocity: " + Runtime.toString(vmax));
			if (t < 1500.0)
			{
				return vmax;
			}

			return 0.0;
		}

		/// <summary>
		/// Advances the angle by the average of the old and new speeds times dt. Speeds 1 and 2
		/// over 16 give 1.5 * 16 = 24 degrees.
		/// </summary>
		public virtual double wheelAngleFunc(double wheelAngle, double v0, double v1, double dt)
		{
			return wheelAngle + (v0 + v1) * dt / 2.0;
		}

		/// <summary>
		/// Maps the wheel position within its segment to an arrow deflection in degrees. The arrow
		/// bends from 0 to -41, holds there, then releases toward 6, and reads 0 outside these
		/// windows. The window is shifted by 0.48 of a segment. The hold and release stretch with
		/// speed, and any speed of 0.36 or more counts as full.
		/// </summary>
		public virtual double clockwiseArrowAngleFunc(double wheelAngle, double wheelVelocity, double segmentAngle)
		{
			double shift = segmentAngle * 0.48;
			double normalisedSpeed = System.Math.Min(1.0, wheelVelocity / 0.36);
			double shiftedAngle = wheelAngle - shift;
			// Angles at or below the shift count as position 0. With 30-degree segments the shift
			// is 14.4, so wheelAngle 29.4 gives a shifted angle of 15 and position 0.5.
			double position = (shiftedAngle <= 0.0) ? 0.0 : (shiftedAngle % segmentAngle / segmentAngle);
			// At full speed bendStart is 0.25, holdEnd 0.95 and releaseEnd 1.94, so positions
			// below 0.25 fall into the hold branch at -41. At rest bendStart is 0, holdEnd 0.46
			// and releaseEnd 0.48: the bend covers 0 to 0.46, the release 0.46 to 0.48, and beyond
			// that the arrow is 0.
			double bendStart = (normalisedSpeed > 0.6) ? (normalisedSpeed * 0.25) : 0.0;
			double bendEnd = 0.46;
			double holdEnd = bendEnd + 0.49 * normalisedSpeed;
			double releaseEnd = holdEnd + 0.02 + 0.97 * normalisedSpeed;
			double result = 0.0;
			if (position >= bendStart && position <= bendEnd)
			{
				this._currentAngleStateClockwise = 1;
				// Progress is measured from 0, not from bendStart, so a raised bendStart makes the
				// bend begin part way down: position 0.25 gives progress 0.25 / 0.46 ≈ 0.54.
				double bendProgress = position / bendEnd;
				result = PFMathHelper.squareInterpolationF(0.0, -41.0, bendProgress);
			}
			else if (position < holdEnd)
			{
				this._currentAngleStateClockwise = 2;
				result = -41.0;
			}
			else if (position >= holdEnd && position <= releaseEnd)
			{
				this._currentAngleStateClockwise = 3;
				double releaseProgress = (position - holdEnd) / (releaseEnd - holdEnd);
				// The ease value sin(progress * 0.6π) reaches 1 at progress 5/6 and is about 0.95
				// at the end of the window.
				double releaseEase = System.Math.Sin(releaseProgress * (Math.PI * 0.6));
				result = PFMathHelper.quadraticInterpolationF(-41.0, 6.0, releaseEase);
			}

			// When no branch matches, the state keeps its last value, so no tick is emitted for
			// that step. The previous state is updated only after emitting, so the emitter sees
			// the transition.
			this.emitClockwiseClicking();
			this._previousAngleStateClockwise = this._currentAngleStateClockwise;
			return result;
		}

		/// <summary>
		/// Emits only after the braking curve enters its slow part, and only on a change of arrow
		/// state. Entering the bend emits clickClockwise and entering the hold emits nothing.
		/// Entering the release alternates clackClockwise and differentClackClockwise, starting
		/// with clackClockwise.
		/// </summary>
		public virtual void emitClockwiseClicking()
		{
			if (!this._isSlowEnoughForClicking)
			{
				return;
			}

			if (this._currentAngleStateClockwise != this._previousAngleStateClockwise)
			{
				int state = this._currentAngleStateClockwise;
				if (state != 1)
				{
					if (state != 3)
					{
						return;
					}

					if (this._isClackChanged)
					{
						this.differentClackClockwise.emit();
					}
					else
					{
						this.clackClockwise.emit();
					}

					this._isClackChanged = !this._isClackChanged;
				}
				else
				{
					this.clickClockwise.emit();
				}
			}
		}

		/// <summary>
		/// Counterclockwise counterpart used by the wind back, measuring position on the negated
		/// angle with a 0.38-segment shift and fixed windows. It bends from 0 to 62 up to position
		/// 0.57, releases from 62 toward -6 up to 0.65, and returns 0 beyond that. With 30-degree
		/// segments, wheelAngle -26.4 gives a shifted angle of 15 and position 0.5, inside the
		/// bend.
		/// </summary>
		public virtual double counterClockwiseArrowAngleFunc(double wheelAngle, double wheelVelocity, double segmentAngle)
		{
			double shift = segmentAngle * 0.38;
			double shiftedAngle = -wheelAngle - shift;
			double position = (shiftedAngle <= 0.0) ? 0.0 : (shiftedAngle % segmentAngle / segmentAngle);
			double bendStart = 0.0;
			double bendEnd = 0.57;
			double holdEnd = bendEnd;
			double releaseEnd = holdEnd + 0.08;
			double result = 0.0;
			if (position >= bendStart && position <= bendEnd)
			{
				this._currentAngleState = 1;
				double bendProgress = position / bendEnd;
				result = PFMathHelper.squareInterpolationF(0.0, 62.0, bendProgress);
			}
			else if (position < holdEnd)
			{
				this._currentAngleState = 2;
				result = 62.0;
			}
			else if (position >= holdEnd && position <= releaseEnd)
			{
				this._currentAngleState = 3;
				double releaseProgress = (position - holdEnd) / (releaseEnd - holdEnd);
				double releaseEase = System.Math.Sin(releaseProgress * (Math.PI * 0.6));
				result = PFMathHelper.quadraticInterpolationF(62.0, -6.0, releaseEase);
			}

			this.emitCounterClockwiseClicking();
			this._previousAngleState = this._currentAngleState;
			return result;
		}

		/// <summary>
		/// Unlike the clockwise emitter, this one has no speed gate: each entry into the bend emits
		/// click and each entry into the release emits clack.
		/// </summary>
		public virtual void emitCounterClockwiseClicking()
		{
			if (this._currentAngleState != this._previousAngleState)
			{
				int state = this._currentAngleState;
				if (state == 1)
				{
					this.click.emit();
					return;
				}

				if (state != 3)
				{
					return;
				}

				this.clack.emit();
			}
		}

		/// <summary>
		/// Sets a numeric field by its precomputed name hash; integer fields truncate the incoming
		/// double toward zero. Unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 72954996:
				{
					this._previousAngleState = (int) ((double) value);
					return value;
				}
				case 82123097:
				{
					this._lastFrameOverTime = (double) value;
					return value;
				}
				case 194018973:
				{
					this._startBrakingWheelAngle = (double) value;
					return value;
				}
				case 205157913:
				{
					this._wheelVelocity = (double) value;
					return value;
				}
				case 335933222:
				{
					this._wheelReachedMaxSpeedTime = (double) value;
					return value;
				}
				case 377823562:
				{
					this.arrowAngle = (double) value;
					return value;
				}
				case 464388094:
				{
					this.requiredBrakingSpeed = (double) value;
					return value;
				}
				case 836504472:
				{
					this._currentAngleState = (int) ((double) value);
					return value;
				}
				case 1163524530:
				{
					this._totalTime = (double) value;
					return value;
				}
				case 1225849566:
				{
					this._previousAngleStateClockwise = (int) ((double) value);
					return value;
				}
				case 1431271516:
				{
					this._brakingOffset = (double) value;
					return value;
				}
				case 1871388207:
				{
					this._segmentId = (int) ((double) value);
					return value;
				}
				case 1886658362:
				{
					this._currentAngleStateClockwise = (int) ((double) value);
					return value;
				}
				case 1915350328:
				{
					this.wheelAngle = (double) value;
					return value;
				}
				case 1945397542:
				{
					this._wheelStopAnimation = (int) ((double) value);
					return value;
				}
				case 2021830143:
				{
					this._segmentAngle = (double) value;
					return value;
				}
				case 2060303074:
				{
					this._maxVelocity = (double) value;
					return value;
				}
				case 2087799631:
				{
					this.segmentsCount = (int) ((double) value);
					return value;
				}
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 7321439:
				{
					this._isBraking = Runtime.toBool(value);
					return value;
				}
				case 72954996:
				{
					this._previousAngleState = Runtime.toInt(value);
					return value;
				}
				case 82123097:
				{
					this._lastFrameOverTime = (double) Runtime.toDouble(value);
					return value;
				}
				case 114458336:
				{
					this._velocityFunc = (Function) value;
					return value;
				}
				case 194018973:
				{
					this._startBrakingWheelAngle = (double) Runtime.toDouble(value);
					return value;
				}
				case 205157913:
				{
					this._wheelVelocity = (double) Runtime.toDouble(value);
					return value;
				}
				case 335933222:
				{
					this._wheelReachedMaxSpeedTime = (double) Runtime.toDouble(value);
					return value;
				}
				case 377823562:
				{
					this.arrowAngle = (double) Runtime.toDouble(value);
					return value;
				}
				case 444800171:
				{
					this._isRequiredBrakingSpeedReached = Runtime.toBool(value);
					return value;
				}
				case 448879820:
				{
					this._isRolledBack = Runtime.toBool(value);
					return value;
				}
				case 464388094:
				{
					this.requiredBrakingSpeed = (double) Runtime.toDouble(value);
					return value;
				}
				case 836504472:
				{
					this._currentAngleState = Runtime.toInt(value);
					return value;
				}
				case 859192884:
				{
					this.requiredBrakingSpeedReached = (SignalBase0) value;
					return value;
				}
				case 861580178:
				{
					this.clackClockwise = (SignalBase0) value;
					return value;
				}
				case 862853180:
				{
					this._isStartBreaking = Runtime.toBool(value);
					return value;
				}
				case 1039459249:
				{
					this.maxVelocityReached = (SignalBase0) value;
					return value;
				}
				case 1096161418:
				{
					this.clickClockwise = (SignalBase0) value;
					return value;
				}
				case 1163524530:
				{
					this._totalTime = (double) Runtime.toDouble(value);
					return value;
				}
				case 1186746857:
				{
					this._isSlowEnoughForClicking = Runtime.toBool(value);
					return value;
				}
				case 1213753920:
				{
					this.clack = (SignalBase0) value;
					return value;
				}
				case 1214151752:
				{
					this.click = (SignalBase0) value;
					return value;
				}
				case 1225849566:
				{
					this._previousAngleStateClockwise = Runtime.toInt(value);
					return value;
				}
				case 1312862528:
				{
					this._wheelFunc = (Function) value;
					return value;
				}
				case 1391409561:
				{
					this._isMaxVelocityState = Runtime.toBool(value);
					return value;
				}
				case 1431271516:
				{
					this._brakingOffset = (double) Runtime.toDouble(value);
					return value;
				}
				case 1504580377:
				{
					this._hasAlreadyEmittedRollbackClack = Runtime.toBool(value);
					return value;
				}
				case 1527457134:
				{
					this._arrowFunc = (Function) value;
					return value;
				}
				case 1630066460:
				{
					this.wheelStoppped = (SignalBase0) value;
					return value;
				}
				case 1687138233:
				{
					this.brakingStarted = (SignalBase0) value;
					return value;
				}
				case 1871388207:
				{
					this._segmentId = Runtime.toInt(value);
					return value;
				}
				case 1886658362:
				{
					this._currentAngleStateClockwise = Runtime.toInt(value);
					return value;
				}
				case 1915350328:
				{
					this.wheelAngle = (double) Runtime.toDouble(value);
					return value;
				}
				case 1945397542:
				{
					this._wheelStopAnimation = Runtime.toInt(value);
					return value;
				}
				case 2018411008:
				{
					this.isSpinning = Runtime.toBool(value);
					return value;
				}
				case 2021830143:
				{
					this._segmentAngle = (double) Runtime.toDouble(value);
					return value;
				}
				case 2060303074:
				{
					this._maxVelocity = (double) Runtime.toDouble(value);
					return value;
				}
				case 2087799631:
				{
					this.segmentsCount = Runtime.toInt(value);
					return value;
				}
				case 2091212349:
				{
					this._isClackChanged = Runtime.toBool(value);
					return value;
				}
				case 2107171051:
				{
					this.differentClackClockwise = (SignalBase0) value;
					return value;
				}
				case 2125991866:
				{
					this._wheelStopAnimationOffsetGenerator = (IWheelStopAnimationOffsetGenerator) value;
					return value;
				}
				case 2138172061:
				{
					this._isStopping = Runtime.toBool(value);
					return value;
				}
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Reads a field by hash. A method name returns a new Closure bound to this instance on
		/// each call, carrying the same hash the start methods use.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck,
			bool handleProperties)
		{
			switch (hash)
			{
				case 5395588:
				{
					return new Closure(this, "log", 5395588);
				}
				case 7321439:
				{
					return this._isBraking;
				}
				case 39506552:
				{
					return new Closure(this, "startSpinning", 39506552);
				}
				case 60325570:
				{
					return new Closure(this, "updateWithSimulationStep", 60325570);
				}
				case 72954996:
				{
					return this._previousAngleState;
				}
				case 82123097:
				{
					return this._lastFrameOverTime;
				}
				case 114458336:
				{
					return this._velocityFunc;
				}
				case 117802505:
				{
					return new Closure(this, "update", 117802505);
				}
				case 194018973:
				{
					return this._startBrakingWheelAngle;
				}
				case 205157913:
				{
					return this._wheelVelocity;
				}
				case 247224006:
				{
					return new Closure(this, "startRollBack", 247224006);
				}
				case 260200094:
				{
					return new Closure(this, "stopAtSegment", 260200094);
				}
				case 310026790:
				{
					return new Closure(this, "startBraking", 310026790);
				}
				case 310475584:
				{
					return new Closure(this, "clockwiseArrowAngleFunc", 310475584);
				}
				case 335933222:
				{
					return this._wheelReachedMaxSpeedTime;
				}
				case 377823562:
				{
					return this.arrowAngle;
				}
				case 444800171:
				{
					return this._isRequiredBrakingSpeedReached;
				}
				case 448879820:
				{
					return this._isRolledBack;
				}
				case 462043782:
				{
					return new Closure(this, "centerWheel", 462043782);
				}
				case 464388094:
				{
					return this.requiredBrakingSpeed;
				}
				case 523436188:
				{
					return new Closure(this, "wheelAngleFunc", 523436188);
				}
				case 836504472:
				{
					return this._currentAngleState;
				}
				case 859192884:
				{
					return this.requiredBrakingSpeedReached;
				}
				case 861580178:
				{
					return this.clackClockwise;
				}
				case 862853180:
				{
					return this._isStartBreaking;
				}
				case 1026473433:
				{
					return new Closure(this, "emitClockwiseClicking", 1026473433);
				}
				case 1033695881:
				{
					return new Closure(this, "brakingVelocityFunc", 1033695881);
				}
				case 1039459249:
				{
					return this.maxVelocityReached;
				}
				case 1096161418:
				{
					return this.clickClockwise;
				}
				case 1163524530:
				{
					return this._totalTime;
				}
				case 1186746857:
				{
					return this._isSlowEnoughForClicking;
				}
				case 1197738281:
				{
					return new Closure(this, "emitRollbackClack", 1197738281);
				}
				case 1213753920:
				{
					return this.clack;
				}
				case 1214151752:
				{
					return this.click;
				}
				case 1225849566:
				{
					return this._previousAngleStateClockwise;
				}
				case 1281093634:
				{
					return new Closure(this, "stop", 1281093634);
				}
				case 1312862528:
				{
					return this._wheelFunc;
				}
				case 1367386309:
				{
					return new Closure(this, "maxVelocityFunc", 1367386309);
				}
				case 1391409561:
				{
					return this._isMaxVelocityState;
				}
				case 1431271516:
				{
					return this._brakingOffset;
				}
				case 1501943419:
				{
					return new Closure(this, "acceleratingVelocityFunc", 1501943419);
				}
				case 1504580377:
				{
					return this._hasAlreadyEmittedRollbackClack;
				}
				case 1527457134:
				{
					return this._arrowFunc;
				}
				case 1630066460:
				{
					return this.wheelStoppped;
				}
				case 1678282160:
				{
					return new Closure(this, "windBackVelocityFunc", 1678282160);
				}
				case 1687138233:
				{
					return this.brakingStarted;
				}
				case 1689902481:
				{
					return new Closure(this, "startWindBack", 1689902481);
				}
				case 1714492324:
				{
					return new Closure(this, "counterClockwiseArrowAngleFunc", 1714492324);
				}
				case 1871388207:
				{
					return this._segmentId;
				}
				case 1871518339:
				{
					return new Closure(this, "emitCounterClockwiseClicking", 1871518339);
				}
				case 1886658362:
				{
					return this._currentAngleStateClockwise;
				}
				case 1915350328:
				{
					return this.wheelAngle;
				}
				case 1945397542:
				{
					return this._wheelStopAnimation;
				}
				case 1966506597:
				{
					return new Closure(this, "rollBackVelocityFunc", 1966506597);
				}
				case 2018411008:
				{
					return this.isSpinning;
				}
				case 2021830143:
				{
					return this._segmentAngle;
				}
				case 2060303074:
				{
					return this._maxVelocity;
				}
				case 2087799631:
				{
					return this.segmentsCount;
				}
				case 2091212349:
				{
					return this._isClackChanged;
				}
				case 2107171051:
				{
					return this.differentClackClockwise;
				}
				case 2125991866:
				{
					return this._wheelStopAnimationOffsetGenerator;
				}
				case 2138172061:
				{
					return this._isStopping;
				}
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		/// <summary>
		/// Numeric-only read; integer fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 72954996:
				{
					return (double) (this._previousAngleState);
				}
				case 82123097:
				{
					return this._lastFrameOverTime;
				}
				case 194018973:
				{
					return this._startBrakingWheelAngle;
				}
				case 205157913:
				{
					return this._wheelVelocity;
				}
				case 335933222:
				{
					return this._wheelReachedMaxSpeedTime;
				}
				case 377823562:
				{
					return this.arrowAngle;
				}
				case 464388094:
				{
					return this.requiredBrakingSpeed;
				}
				case 836504472:
				{
					return (double) (this._currentAngleState);
				}
				case 1163524530:
				{
					return this._totalTime;
				}
				case 1225849566:
				{
					return (double) (this._previousAngleStateClockwise);
				}
				case 1431271516:
				{
					return this._brakingOffset;
				}
				case 1871388207:
				{
					return (double) (this._segmentId);
				}
				case 1886658362:
				{
					return (double) (this._currentAngleStateClockwise);
				}
				case 1915350328:
				{
					return this.wheelAngle;
				}
				case 1945397542:
				{
					return (double) (this._wheelStopAnimation);
				}
				case 2021830143:
				{
					return this._segmentAngle;
				}
				case 2060303074:
				{
					return this._maxVelocity;
				}
				case 2087799631:
				{
					return (double) (this.segmentsCount);
				}
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}

		/// <summary>
		/// Calls a method by hash with arguments taken from dynargs in order. Methods without a
		/// result break out and return null, while the curve methods return their double boxed. The
		/// hashes match those in the Closures that the start methods store in the curve fields.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 5395588:
				{
					this.log(Runtime.toString(dynargs[0]));
					break;
				}
				case 39506552:
				{
					this.startSpinning();
					break;
				}
				case 60325570:
				{
					this.updateWithSimulationStep();
					break;
				}
				case 117802505:
				{
					this.update(Runtime.toDouble(dynargs[0]));
					break;
				}
				case 247224006:
				{
					this.startRollBack(Runtime.toDouble(dynargs[0]));
					break;
				}
				case 260200094:
				{
					this.stopAtSegment(Runtime.toInt(dynargs[0]), Runtime.toInt(dynargs[1]));
					break;
				}
				case 310026790:
				{
					this.startBraking(Runtime.toDouble(dynargs[0]));
					break;
				}
				case 310475584:
				{
					return this.clockwiseArrowAngleFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]),
						Runtime.toDouble(dynargs[2]));
				}
				case 462043782:
				{
					this.centerWheel();
					break;
				}
				case 523436188:
				{
					return this.wheelAngleFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]),
						Runtime.toDouble(dynargs[2]), Runtime.toDouble(dynargs[3]));
				}
				case 1026473433:
				{
					this.emitClockwiseClicking();
					break;
				}
				case 1033695881:
				{
					return this.brakingVelocityFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]));
				}
				case 1197738281:
				{
					this.emitRollbackClack(Runtime.toDouble(dynargs[0]));
					break;
				}
				case 1281093634:
				{
					this.stop();
					break;
				}
				case 1367386309:
				{
					return this.maxVelocityFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]));
				}
				case 1501943419:
				{
					return this.acceleratingVelocityFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]));
				}
				case 1678282160:
				{
					return this.windBackVelocityFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]));
				}
				case 1689902481:
				{
					this.startWindBack();
					break;
				}
				case 1714492324:
				{
					return this.counterClockwiseArrowAngleFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]),
						Runtime.toDouble(dynargs[2]));
				}
				case 1871518339:
				{
					this.emitCounterClockwiseClicking();
					break;
				}
				case 1966506597:
				{
					return this.rollBackVelocityFunc(Runtime.toDouble(dynargs[0]), Runtime.toDouble(dynargs[1]));
				}
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}

			return null;
		}

		/// <summary>
		/// Adds the names of the fields declared here before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("wheelStoppped");
			baseArr.push("brakingStarted");
			baseArr.push("maxVelocityReached");
			baseArr.push("requiredBrakingSpeedReached");
			baseArr.push("isSpinning");
			baseArr.push("clack");
			baseArr.push("click");
			baseArr.push("differentClackClockwise");
			baseArr.push("clackClockwise");
			baseArr.push("clickClockwise");
			baseArr.push("_isSlowEnoughForClicking");
			baseArr.push("requiredBrakingSpeed");
			baseArr.push("_isRequiredBrakingSpeedReached");
			baseArr.push("_hasAlreadyEmittedRollbackClack");
			baseArr.push("_isClackChanged");
			baseArr.push("_currentAngleStateClockwise");
			baseArr.push("_previousAngleStateClockwise");
			baseArr.push("_currentAngleState");
			baseArr.push("_previousAngleState");
			baseArr.push("_lastFrameOverTime");
			baseArr.push("_wheelStopAnimationOffsetGenerator");
			baseArr.push("_isStartBreaking");
			baseArr.push("_isRolledBack");
			baseArr.push("_wheelReachedMaxSpeedTime");
			baseArr.push("_isMaxVelocityState");
			baseArr.push("_isStopping");
			baseArr.push("_segmentId");
			baseArr.push("_wheelStopAnimation");
			baseArr.push("_isBraking");
			baseArr.push("_startBrakingWheelAngle");
			baseArr.push("_brakingOffset");
			baseArr.push("_maxVelocity");
			baseArr.push("_arrowFunc");
			baseArr.push("_wheelFunc");
			baseArr.push("_velocityFunc");
			baseArr.push("_totalTime");
			baseArr.push("_wheelVelocity");
			baseArr.push("arrowAngle");
			baseArr.push("wheelAngle");
			baseArr.push("_segmentAngle");
			baseArr.push("segmentsCount");
			base.__hx_getFields(baseArr);
		}

		public int segmentsCount;
		/// <summary>
		/// Degrees per segment, 360 / segmentsCount; stop, centerWheel and the arrow curves all
		/// measure in these units.
		/// </summary>
		public double _segmentAngle;
		/// <summary>
		/// Unwrapped: it grows past 360 during a clockwise spin, and stop and the braking trigger
		/// compare absolute angles. Only the segment, centering and arrow computations reduce it
		/// with %.
		/// </summary>
		public double wheelAngle;
		public double arrowAngle;
		/// <summary>
		/// Speed from the previous step, in degrees per time unit; the trapezoid integration and
		/// the zero-speed check read it.
		/// </summary>
		public double _wheelVelocity;
		/// <summary>
		/// Clock of the current curve. Each start method resets it to 0, except startBraking, which
		/// takes its argument.
		/// </summary>
		public double _totalTime;
		/// <summary>
		/// The three current curves; the start methods swap in Closures that name methods of this
		/// class.
		/// </summary>
		public Function _velocityFunc;
		public Function _wheelFunc;
		public Function _arrowFunc;
		public double _maxVelocity;
		public double _brakingOffset;
		/// <summary>
		/// Absolute wheel angle at which braking begins; 0 means none is planned.
		/// </summary>
		public double _startBrakingWheelAngle;
		public bool _isBraking;
		/// <summary>
		/// Stop animation kind from stopAtSegment; it is passed to the offset generator, and the
		/// value 2 adds a roll back.
		/// </summary>
		public int _wheelStopAnimation;
		public int _segmentId;
		public bool _isStopping;
		public bool _isMaxVelocityState;
		public double _wheelReachedMaxSpeedTime;
		public bool _isRolledBack;
		/// <summary>
		/// Arms the zero-speed check; it is set when braking starts and by centerWheel.
		/// </summary>
		public bool _isStartBreaking;
		public IWheelStopAnimationOffsetGenerator _wheelStopAnimationOffsetGenerator;
		/// <summary>
		/// Frame time too short for a full step, carried into the next update; the modulo keeps it
		/// below 16.
		/// </summary>
		public double _lastFrameOverTime;
		/// <summary>
		/// Arrow states run 0 before any window matched, 1 for the bend, 2 for the hold and 3 for
		/// the release. The previous value lets the emitters see transitions.
		/// </summary>
		public int _previousAngleState;
		public int _currentAngleState;
		public int _previousAngleStateClockwise;
		public int _currentAngleStateClockwise;
		/// <summary>
		/// Alternates the clockwise release signal between clackClockwise and
		/// differentClackClockwise.
		/// </summary>
		public bool _isClackChanged;
		public bool _hasAlreadyEmittedRollbackClack;
		public bool _isRequiredBrakingSpeedReached;
		/// <summary>
		/// Speed threshold for requiredBrakingSpeedReached; the constructor sets 1.0 and callers
		/// may change it.
		/// </summary>
		public double requiredBrakingSpeed;
		public bool _isSlowEnoughForClicking;
		public SignalBase0 clickClockwise;
		public SignalBase0 clackClockwise;
		public SignalBase0 differentClackClockwise;
		public SignalBase0 click;
		public SignalBase0 clack;
		public bool isSpinning;
		public SignalBase0 requiredBrakingSpeedReached;
		public SignalBase0 maxVelocityReached;
		public SignalBase0 brakingStarted;
		/// <summary>
		/// Emitted once the motion ends, after any roll back has finished.
		/// </summary>
		public SignalBase0 wheelStoppped;
	}
}
