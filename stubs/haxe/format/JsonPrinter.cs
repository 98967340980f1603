// Stand-in for Haxe's standard library (haxe.format.JsonPrinter): a value as JSON text. DynamicObjects print
// their fields in the order they were added, under the names the hash table gives back; maps print as
// objects, enums as their index, other objects with the fields they list.
namespace haxe.format
{
	public class JsonPrinter : haxe.lang.HxObject
	{
		readonly haxe.lang.Function replacer;

		readonly string indent;

		readonly System.Text.StringBuilder buf = new System.Text.StringBuilder();

		JsonPrinter(haxe.lang.Function replacer, string indent)
		{
			this.replacer = replacer;
			this.indent = indent;
		}

		/// <summary>
		/// replacer(key, value) may change each value before it is printed; space, when given, indents the
		/// text one level per nesting with it.
		/// </summary>
		public static string print(object o, object replacer, object space)
		{
			JsonPrinter printer = new JsonPrinter(replacer as haxe.lang.Function, haxe.lang.Runtime.toString(space));
			printer.write("", o, 0);
			return printer.buf.ToString();
		}

		void newline(int level)
		{
			if (this.indent != null)
			{
				this.buf.Append('\n');
				for (int i = 0; i < level; i++)
				{
					this.buf.Append(this.indent);
				}
			}
		}

		void write(object key, object v, int level)
		{
			if (this.replacer != null)
			{
				v = this.replacer.__hx_invoke2_o(0.0, key, 0.0, v);
			}
			if (v is haxe.lang.INullValue)
			{
				v = ((haxe.lang.INullValue) v).toDynamic();
			}
			if (v == null)
			{
				this.buf.Append("null");
			}
			else if (v is string)
			{
				this.quote((string) v);
			}
			else if (v is bool)
			{
				this.buf.Append((bool) v ? "true" : "false");
			}
			else if (haxe.lang.Runtime.isNumber(v))
			{
				double d = haxe.lang.Runtime.toDouble(v);
				this.buf.Append(double.IsNaN(d) || double.IsInfinity(d) ? "null" : haxe.lang.Runtime.stringOf(v));
			}
			else if (v is haxe.lang.Enum)
			{
				this.buf.Append(((haxe.lang.Enum) v).index);
			}
			else if (v is global::Date)
			{
				this.quote(((global::Date) v).toString());
			}
			else if (v is global::Array)
			{
				object[] items = haxe.lang.Runtime.toObjects((global::Array) v);
				this.buf.Append('[');
				for (int i = 0; i < items.Length; i++)
				{
					if (i > 0)
					{
						this.buf.Append(',');
					}
					this.newline(level + 1);
					this.write(i, items[i], level + 1);
				}
				if (items.Length > 0)
				{
					this.newline(level);
				}
				this.buf.Append(']');
			}
			else if (v is haxe.lang.Function)
			{
				// Functions print as "<function>" here; Haxe's printer writes "<fun>".
				this.quote("<function>");
			}
			else if (v is haxe.IMap)
			{
				// Every IMap prints as an object keyed by its keys turned to strings; Haxe's
				// printer does this only for StringMap and prints other maps through their class
				// fields.
				System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> fields = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();
				object keys = ((haxe.IMap) v).keys();
				while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
				{
					object k = haxe.lang.Runtime.callField(keys, "next", 1224901875, null);
					object value = haxe.lang.Runtime.callField(v, "get", 5144726, new global::Array<object>(new object[] { k }));
					fields.Add(new System.Collections.Generic.KeyValuePair<string, object>(haxe.lang.Runtime.stringOf(k), value));
				}
				this.obj(fields, level);
			}
			else
			{
				System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> fields = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();
				global::Array<object> names = global::Reflect.fields(v);
				for (int i = 0; i < names.length; i++)
				{
					string name = haxe.lang.Runtime.toString(names[i]);
					object value = global::Reflect.field(v, name);
					if (!(value is haxe.lang.Function))
					{
						fields.Add(new System.Collections.Generic.KeyValuePair<string, object>(name, value));
					}
				}
				this.obj(fields, level);
			}
		}

		void obj(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> fields, int level)
		{
			this.buf.Append('{');
			for (int i = 0; i < fields.Count; i++)
			{
				if (i > 0)
				{
					this.buf.Append(',');
				}
				this.newline(level + 1);
				this.quote(fields[i].Key);
				this.buf.Append(this.indent != null ? ": " : ":");
				this.write(fields[i].Key, fields[i].Value, level + 1);
			}
			if (fields.Count > 0)
			{
				this.newline(level);
			}
			this.buf.Append('}');
		}

		void quote(string s)
		{
			this.buf.Append('"');
			foreach (char c in s)
			{
				switch (c)
				{
					case '"': this.buf.Append("\\\""); break;
					case '\\': this.buf.Append("\\\\"); break;
					case '\n': this.buf.Append("\\n"); break;
					case '\r': this.buf.Append("\\r"); break;
					case '\t': this.buf.Append("\\t"); break;
					case '\b': this.buf.Append("\\b"); break;
					case '\f': this.buf.Append("\\f"); break;
					default:
						if (c < 0x20)
						{
							this.buf.Append("\\u").Append(((int) c).ToString("x4"));
						}
						else
						{
							this.buf.Append(c);
						}
						break;
				}
			}
			this.buf.Append('"');
		}
	}
}
