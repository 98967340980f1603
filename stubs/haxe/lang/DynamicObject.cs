// Stand-in for Haxe's C# runtime (haxe.lang.DynamicObject): an anonymous object whose fields are known by
// their hash. Object and float fields are kept apart as the generated literals pass them; a field asked
// for under another hash than the one it was stored with is found again by the hash of its name. An absent
// field reads as null (0 as a number), as on any anonymous object.
using System.Collections.Generic;

namespace haxe.lang
{
	public class DynamicObject : HxObject
	{
		/// <summary>
		/// Field hashes in the order the fields were added.
		/// </summary>
		readonly System.Collections.Generic.List<int> order = new System.Collections.Generic.List<int>();

		readonly Dictionary<int, object> values = new Dictionary<int, object>();

		readonly Dictionary<int, double> floats = new Dictionary<int, double>();

		public DynamicObject()
		{
		}

		public DynamicObject(int[] hashes, object[] values, int[] floatHashes, double[] floatValues)
		{
			for (int i = 0; i < hashes.Length; i++)
			{
				this.order.Add(hashes[i]);
				this.values[hashes[i]] = values[i];
			}
			for (int i = 0; i < floatHashes.Length; i++)
			{
				this.order.Add(floatHashes[i]);
				this.floats[floatHashes[i]] = floatValues[i];
			}
		}

		public static object __hx_anon_init(global::Array<int> hashes, global::Array<object> values, global::Array<int> floatHashes, global::Array<double> floatValues)
		{
			DynamicObject o = new DynamicObject();
			for (int i = 0; i < hashes.length; i++)
			{
				o.order.Add(hashes[i]);
				o.values[hashes[i]] = values[i];
			}
			for (int i = 0; i < floatHashes.length; i++)
			{
				o.order.Add(floatHashes[i]);
				o.floats[floatHashes[i]] = floatValues[i];
			}
			return o;
		}

		/// <summary>
		/// The hash the field is stored under: the one passed, else the hash of the name.
		/// </summary>
		int find(string field, int hash)
		{
			if (this.values.ContainsKey(hash) || this.floats.ContainsKey(hash))
			{
				return hash;
			}
			if (field != null)
			{
				int byName = FieldLookup.hash(field);
				if (this.values.ContainsKey(byName) || this.floats.ContainsKey(byName))
				{
					return byName;
				}
			}
			return -1;
		}

		public override bool __hx_deleteField(string field, int hash)
		{
			int h = this.find(field, hash);
			if (h < 0)
			{
				return false;
			}
			this.values.Remove(h);
			this.floats.Remove(h);
			this.order.Remove(h);
			return true;
		}

		public override object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			int h = this.find(field, hash);
			if (h >= 0)
			{
				object value;
				if (this.values.TryGetValue(h, out value))
				{
					return value;
				}
				return this.floats[h];
			}
			return isCheck ? Runtime.undefined : null;
		}

		public override double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			int h = this.find(field, hash);
			if (h >= 0)
			{
				double f;
				if (this.floats.TryGetValue(h, out f))
				{
					return f;
				}
				return Runtime.toDouble(this.values[h]);
			}
			return 0.0;
		}

		public override object __hx_lookupSetField(string field, int hash, object value)
		{
			FieldLookup.remember(hash, field);
			int h = this.find(field, hash);
			if (h < 0)
			{
				h = hash;
				this.order.Add(h);
			}
			this.floats.Remove(h);
			this.values[h] = value;
			return value;
		}

		public override double __hx_lookupSetField_f(string field, int hash, double value)
		{
			FieldLookup.remember(hash, field);
			int h = this.find(field, hash);
			if (h < 0)
			{
				h = hash;
				this.order.Add(h);
			}
			this.values.Remove(h);
			this.floats[h] = value;
			return value;
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return this.__hx_lookupField_f(field, hash, throwErrors);
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			return this.__hx_lookupSetField(field, hash, value);
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			return this.__hx_lookupSetField_f(field, hash, value);
		}

		/// <summary>
		/// Calls the Function stored in the field.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			object fn = this.__hx_lookupField(field, hash, true, false);
			return Runtime.callValue(fn, field, dynargs);
		}

		public override void __hx_getFields(global::Array<object> baseArr)
		{
			foreach (int h in this.order)
			{
				baseArr.push(FieldLookup.nameOf(h) ?? h.ToString());
			}
			base.__hx_getFields(baseArr);
		}

		/// <summary>
		/// Field hashes in the order the fields were added (for printing).
		/// </summary>
		public IEnumerable<int> hashes()
		{
			return this.order;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("{ ");
			bool first = true;
			foreach (int h in this.order)
			{
				if (!first)
				{
					sb.Append(", ");
				}
				first = false;
				sb.Append(FieldLookup.nameOf(h) ?? h.ToString()).Append(" : ");
				sb.Append(Runtime.toString(this.__hx_lookupField(null, h, false, false)) ?? "null");
			}
			return sb.Append(first ? "}" : " }").ToString();
		}
	}
}
