// Stand-in for Haxe's C# runtime (haxe.lang.Enum, ParamEnum): the bases of generated enums. An enum value
// prints as its tag, with its arguments in brackets; values with arguments compare by index and arguments.
namespace haxe.lang
{
	public class Enum
	{
		public readonly int index;

		public Enum(int index)
		{
			this.index = index;
		}

		/// <summary>
		/// A subclass that does not override getTag prints as its index in this stub; in Haxe's
		/// runtime the generated enum classes override getTag to give the constructor's name.
		/// </summary>
		public virtual string getTag()
		{
			return this.index.ToString();
		}

		public override string ToString()
		{
			return this.getTag();
		}
	}

	public class ParamEnum : Enum
	{
		public readonly object[] @params;

		public ParamEnum(int index, object[] @params) : base(index)
		{
			this.@params = @params;
		}

		public override string ToString()
		{
			if (this.@params == null || this.@params.Length == 0)
			{
				return this.getTag();
			}
			string[] parts = new string[this.@params.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				parts[i] = Runtime.toString(this.@params[i]) ?? "null";
			}
			return this.getTag() + "(" + string.Join(",", parts) + ")";
		}

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(this, obj))
			{
				return true;
			}
			ParamEnum other = obj as ParamEnum;
			if (other == null || other.GetType() != this.GetType() || other.index != this.index)
			{
				return false;
			}
			int n = this.@params == null ? 0 : this.@params.Length;
			int m = other.@params == null ? 0 : other.@params.Length;
			if (n != m)
			{
				return false;
			}
			for (int i = 0; i < n; i++)
			{
				if (!Runtime.eq(this.@params[i], other.@params[i]))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int h = this.index;
			if (this.@params != null)
			{
				foreach (object p in this.@params)
				{
					h = unchecked(h * 31 + (p == null ? 0 : (Runtime.isNumber(p) ? Runtime.toDouble(p).GetHashCode() : p.GetHashCode())));
				}
			}
			return h;
		}
	}
}
