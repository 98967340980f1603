/*
 * Holds a log target together with its inclusive level window, so that for any level index a
 * caller can ask whether this target should receive the entry.
 */
using System;

namespace xlog
{
	/// <summary>
	/// A target with the range of levels (indexes of LogLevels.LEVELS, both ends included) that it
	/// receives.
	/// </summary>
	public class TargetConfig : global::haxe.lang.HxObject
	{
		public TargetConfig(global::haxe.lang.EmptyObject empty)
		{
		}


		public TargetConfig(global::xlog.ITarget target, int minLevel, int maxLevel) : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::xlog.TargetConfig.__hx_ctor_xlog_TargetConfig(this, target, minLevel, maxLevel);
		}


		public static void __hx_ctor_xlog_TargetConfig(global::xlog.TargetConfig __hx_this, global::xlog.ITarget target, int minLevel, int maxLevel)
		{
			__hx_this.target = target;
			__hx_this.minLevel = minLevel;
			__hx_this.maxLevel = maxLevel;
		}


		public global::xlog.ITarget target;

		public int minLevel;

		public int maxLevel;

		public virtual bool supportsLevel(int level)
		{
			// With minLevel 1 and maxLevel 3, levels 1, 2 and 3 pass while 0 and 4 fail; when
			// minLevel exceeds maxLevel, no level passes.
			return ( ( level >= this.minLevel ) && ( level <= this.maxLevel ) );
		}

	}


}
