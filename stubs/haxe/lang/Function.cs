// Stand-in for Haxe's C# runtime (haxe.lang.Function, Closure, VarArgsFunction, FunctionExtensions):
// function values. A subclass overrides one __hx_invokeN_o (type 0) or __hx_invokeN_f (type 1) for its
// arity; every other entry point comes back to that one. An argument travels in the object slot, or as a
// number in the double slot with the object slot set to Runtime.undefined.
namespace haxe.lang
{
	public abstract class Function
	{
		protected readonly int __hx_arity;

		protected readonly int __hx_type;

		public Function(int arity, int type)
		{
			this.__hx_arity = arity;
			this.__hx_type = type;
		}

		static object arg(double f, object d)
		{
			return d == Runtime.undefined ? (object) f : d;
		}

		static global::Array args(params object[] a)
		{
			return new global::Array<object>(a);
		}

		bool own(int arity, int type)
		{
			return this.__hx_arity == arity && this.__hx_type == type;
		}

		public virtual object __hx_invoke0_o()
		{
			if (this.own(0, 1)) return this.__hx_invoke0_f();
			return this.__hx_invokeDynamic(args());
		}

		public virtual double __hx_invoke0_f()
		{
			return Runtime.toDouble(this.own(0, 0) ? this.__hx_invoke0_o() : this.__hx_invokeDynamic(args()));
		}

		public virtual object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (this.own(1, 1)) return this.__hx_invoke1_f(__fn_float1, __fn_dyn1);
			return this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1)));
		}

		public virtual double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			return Runtime.toDouble(this.own(1, 0) ? this.__hx_invoke1_o(__fn_float1, __fn_dyn1) : this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1))));
		}

		public virtual object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			if (this.own(2, 1)) return this.__hx_invoke2_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2);
			return this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2)));
		}

		public virtual double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			return Runtime.toDouble(this.own(2, 0) ? this.__hx_invoke2_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2) : this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2))));
		}

		public virtual object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			if (this.own(3, 1)) return this.__hx_invoke3_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3);
			return this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3)));
		}

		public virtual double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			return Runtime.toDouble(this.own(3, 0) ? this.__hx_invoke3_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3) : this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3))));
		}

		public virtual object __hx_invoke4_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4)
		{
			if (this.own(4, 1)) return this.__hx_invoke4_f(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4);
			return this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3), arg(__fn_float4, __fn_dyn4)));
		}

		public virtual double __hx_invoke4_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4)
		{
			return Runtime.toDouble(this.own(4, 0) ? this.__hx_invoke4_o(__fn_float1, __fn_dyn1, __fn_float2, __fn_dyn2, __fn_float3, __fn_dyn3, __fn_float4, __fn_dyn4) : this.__hx_invokeDynamic(args(arg(__fn_float1, __fn_dyn1), arg(__fn_float2, __fn_dyn2), arg(__fn_float3, __fn_dyn3), arg(__fn_float4, __fn_dyn4))));
		}

		/// <summary>
		/// Calls the function with the arguments in an Array, matched to the function's own arity: missing
		/// arguments are null and extra ones are dropped.
		/// </summary>
		public virtual object __hx_invokeDynamic(global::Array dynArgs)
		{
			object[] a = Runtime.toObjects(dynArgs);
			object a1 = a.Length > 0 ? a[0] : null;
			object a2 = a.Length > 1 ? a[1] : null;
			object a3 = a.Length > 2 ? a[2] : null;
			object a4 = a.Length > 3 ? a[3] : null;
			switch (this.__hx_arity)
			{
				case 0:
					return this.__hx_type == 1 ? (object) this.__hx_invoke0_f() : this.__hx_invoke0_o();
				case 1:
					return this.__hx_type == 1 ? (object) this.__hx_invoke1_f(0.0, a1) : this.__hx_invoke1_o(0.0, a1);
				case 2:
					return this.__hx_type == 1 ? (object) this.__hx_invoke2_f(0.0, a1, 0.0, a2) : this.__hx_invoke2_o(0.0, a1, 0.0, a2);
				case 3:
					return this.__hx_type == 1 ? (object) this.__hx_invoke3_f(0.0, a1, 0.0, a2, 0.0, a3) : this.__hx_invoke3_o(0.0, a1, 0.0, a2, 0.0, a3);
				case 4:
					return this.__hx_type == 1 ? (object) this.__hx_invoke4_f(0.0, a1, 0.0, a2, 0.0, a3, 0.0, a4) : this.__hx_invoke4_o(0.0, a1, 0.0, a2, 0.0, a3, 0.0, a4);
				default:
					throw HaxeException.wrap("Function of arity " + this.__hx_arity + " cannot be called dynamically");
			}
		}

		public override string ToString()
		{
			return "<function>";
		}
	}

	/// <summary>
	/// A method of an object taken as a value. Calls go to the target's __hx_invokeField (or to the method
	/// found by name on a plain .NET object). Two closures of the same method on the same target are equal,
	/// so a fresh one can remove a listener that an earlier one added.
	/// </summary>
	public class Closure : Function
	{
		public readonly object obj;

		public readonly string field;

		public readonly int hash;

		public Closure(object target, string field, int hash) : base(-1, -1)
		{
			this.obj = target;
			this.field = field;
			this.hash = hash;
		}

		static global::Array args(params object[] a)
		{
			return new global::Array<object>(a);
		}

		static object arg(double f, object d)
		{
			return d == Runtime.undefined ? (object) f : d;
		}

		public override object __hx_invokeDynamic(global::Array dynArgs)
		{
			dynArgs = dynArgs ?? args();
			IHxObject hx = this.obj as IHxObject;
			if (hx != null)
			{
				return hx.__hx_invokeField(this.field, this.hash, dynArgs);
			}
			return Runtime.slowCallField(this.obj, this.field, dynArgs);
		}

		public override object __hx_invoke0_o() { return this.__hx_invokeDynamic(args()); }
		public override double __hx_invoke0_f() { return Runtime.toDouble(this.__hx_invoke0_o()); }
		public override object __hx_invoke1_o(double f1, object d1) { return this.__hx_invokeDynamic(args(arg(f1, d1))); }
		public override double __hx_invoke1_f(double f1, object d1) { return Runtime.toDouble(this.__hx_invoke1_o(f1, d1)); }
		public override object __hx_invoke2_o(double f1, object d1, double f2, object d2) { return this.__hx_invokeDynamic(args(arg(f1, d1), arg(f2, d2))); }
		public override double __hx_invoke2_f(double f1, object d1, double f2, object d2) { return Runtime.toDouble(this.__hx_invoke2_o(f1, d1, f2, d2)); }
		public override object __hx_invoke3_o(double f1, object d1, double f2, object d2, double f3, object d3) { return this.__hx_invokeDynamic(args(arg(f1, d1), arg(f2, d2), arg(f3, d3))); }
		public override double __hx_invoke3_f(double f1, object d1, double f2, object d2, double f3, object d3) { return Runtime.toDouble(this.__hx_invoke3_o(f1, d1, f2, d2, f3, d3)); }
		public override object __hx_invoke4_o(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4) { return this.__hx_invokeDynamic(args(arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4))); }
		public override double __hx_invoke4_f(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4) { return Runtime.toDouble(this.__hx_invoke4_o(f1, d1, f2, d2, f3, d3, f4, d4)); }

		public override bool Equals(object other)
		{
			Closure c = other as Closure;
			return c != null && object.ReferenceEquals(this.obj, c.obj) && this.field == c.field;
		}

		/// <summary>
		/// This stub hashes the target by identity, which fits the reference test in Equals, and
		/// takes 0 for a null target or field; Haxe's runtime Closure calls the target's own
		/// GetHashCode instead.
		/// </summary>
		public override int GetHashCode()
		{
			return (this.obj == null ? 0 : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this.obj)) ^ (this.field == null ? 0 : this.field.GetHashCode());
		}
	}

	/// <summary>
	/// A function that takes its arguments as one Array.
	/// </summary>
	public class VarArgsFunction : Function
	{
		readonly Function fun;

		public VarArgsFunction(Function fun) : base(-1, -1)
		{
			this.fun = fun;
		}

		public override object __hx_invokeDynamic(global::Array dynArgs)
		{
			return this.fun.__hx_invoke1_o(0.0, dynArgs ?? new global::Array<object>());
		}
	}

	public static class FunctionExtensions
	{
		/// <summary>
		/// A .NET delegate of type TDelegate that calls the function with the delegate's arguments.
		/// </summary>
		public static System.Delegate ToDelegate<TDelegate>(Function f)
		{
			System.Type type = typeof(TDelegate);
			System.Reflection.MethodInfo invoke = type.GetMethod("Invoke");
			System.Reflection.ParameterInfo[] ps = invoke.GetParameters();
			System.Linq.Expressions.ParameterExpression[] parameters = new System.Linq.Expressions.ParameterExpression[ps.Length];
			System.Linq.Expressions.Expression[] boxed = new System.Linq.Expressions.Expression[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				parameters[i] = System.Linq.Expressions.Expression.Parameter(ps[i].ParameterType, ps[i].Name);
				boxed[i] = System.Linq.Expressions.Expression.Convert(parameters[i], typeof(object));
			}
			System.Linq.Expressions.Expression call = System.Linq.Expressions.Expression.Call(
				System.Linq.Expressions.Expression.Constant(f),
				typeof(Function).GetMethod("__hx_invokeDynamic"),
				System.Linq.Expressions.Expression.New(typeof(global::Array<object>).GetConstructor(new System.Type[] { typeof(object[]) }), System.Linq.Expressions.Expression.NewArrayInit(typeof(object), boxed)));
			System.Linq.Expressions.Expression body = invoke.ReturnType == typeof(void)
				? (System.Linq.Expressions.Expression) call
				: System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Call(typeof(Runtime).GetMethod("convert"), call, System.Linq.Expressions.Expression.Constant(invoke.ReturnType, typeof(System.Type))), invoke.ReturnType);
			return System.Linq.Expressions.Expression.Lambda(type, body, parameters).Compile();
		}
	}
}
