// Stand-in for Haxe's C# runtime (haxe.lang.Null<T>): an optional value; default(Null<T>) is null.
namespace haxe.lang
{
	/// <summary>
	/// Lets the runtime unwrap a boxed Null of any T.
	/// </summary>
	public interface INullValue
	{
		object toDynamic();
	}

	public struct Null<T> : INullValue
	{
		public T value;

		public bool hasValue;

		public Null(T v, bool hasValue)
		{
			this.value = v;
			this.hasValue = hasValue;
		}

		/// <summary>
		/// The value boxed, or null when there is none.
		/// </summary>
		public object toDynamic()
		{
			return this.hasValue ? (object) this.value : null;
		}

		/// <summary>
		/// null gives an empty Null; any other value is converted to D (a boxed double to int, and so on).
		/// </summary>
		public static Null<D> ofDynamic<D>(object obj)
		{
			INullValue inner = obj as INullValue;
			if (inner != null)
			{
				obj = inner.toDynamic();
			}
			if (obj == null)
			{
				return default(Null<D>);
			}
			return new Null<D>(Runtime.genericCast<D>(obj), true);
		}

		public static implicit operator Null<T>(T v)
		{
			return new Null<T>(v, (object) v != null);
		}

		public override string ToString()
		{
			return this.hasValue ? Runtime.toString(this.value) : "null";
		}
	}
}
