// Stand-in for Haxe's standard library (haxe.format.JsonParser): JSON text into DynamicObject (objects, with
// their field names remembered for the hashes), Array<object>, int (whole numbers that fit), double, string,
// bool and null.
namespace haxe.format
{
	public class JsonParser : haxe.lang.HxObject
	{
		readonly string str;

		int pos;

		public JsonParser(string str)
		{
			this.str = str;
		}

		/// <summary>
		/// Parses one value; only spaces may follow it.
		/// </summary>
		public object parseRec()
		{
			// Starting at 0 and checking what follows make this the whole parse; in Haxe's parser
			// those steps belong to doParse, and parseRec reads one value from wherever pos
			// stands.
			this.pos = 0;
			object value = this.value();
			this.skipSpaces();
			if (this.pos < this.str.Length)
			{
				this.invalid();
			}
			return value;
		}

		void invalid()
		{
			if (this.pos >= this.str.Length)
			{
				throw haxe.lang.HaxeException.wrap("Unexpected end of JSON input");
			}
			throw haxe.lang.HaxeException.wrap("Invalid char " + (int) this.str[this.pos] + " at position " + this.pos);
		}

		void skipSpaces()
		{
			while (this.pos < this.str.Length && (this.str[this.pos] == ' ' || this.str[this.pos] == '\t' || this.str[this.pos] == '\r' || this.str[this.pos] == '\n'))
			{
				this.pos++;
			}
		}

		char peek()
		{
			this.skipSpaces();
			if (this.pos >= this.str.Length)
			{
				this.invalid();
			}
			return this.str[this.pos];
		}

		void expect(char c)
		{
			if (this.peek() != c)
			{
				this.invalid();
			}
			this.pos++;
		}

		object value()
		{
			char c = this.peek();
			switch (c)
			{
				case '{':
				{
					this.pos++;
					haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
					if (this.peek() == '}')
					{
						this.pos++;
						return obj;
					}
					while (true)
					{
						if (this.peek() != '"')
						{
							this.invalid();
						}
						string name = this.@string();
						this.expect(':');
						obj.__hx_setField(name, haxe.lang.FieldLookup.hash(name), this.value(), false);
						char next = this.peek();
						this.pos++;
						if (next == '}')
						{
							return obj;
						}
						if (next != ',')
						{
							this.pos--;
							this.invalid();
						}
					}
				}
				case '[':
				{
					this.pos++;
					global::Array<object> arr = new global::Array<object>();
					if (this.peek() == ']')
					{
						this.pos++;
						return arr;
					}
					while (true)
					{
						arr.push(this.value());
						char next = this.peek();
						this.pos++;
						if (next == ']')
						{
							return arr;
						}
						if (next != ',')
						{
							this.pos--;
							this.invalid();
						}
					}
				}
				case '"':
					return this.@string();
				case 't':
					this.word("true");
					return true;
				case 'f':
					this.word("false");
					return false;
				case 'n':
					this.word("null");
					return null;
				default:
					if (c == '-' || c >= '0' && c <= '9')
					{
						return this.number();
					}
					this.invalid();
					return null;
			}
		}

		void word(string w)
		{
			if (string.CompareOrdinal(this.str, this.pos, w, 0, w.Length) != 0)
			{
				this.invalid();
			}
			this.pos += w.Length;
		}

		object number()
		{
			int start = this.pos;
			bool isFloat = false;
			if (this.str[this.pos] == '-')
			{
				this.pos++;
			}
			int digits = 0;
			while (this.pos < this.str.Length)
			{
				char c = this.str[this.pos];
				if (c >= '0' && c <= '9')
				{
					digits++;
				}
				else if (c == '.' || c == 'e' || c == 'E' || (c == '+' || c == '-') && (this.str[this.pos - 1] == 'e' || this.str[this.pos - 1] == 'E'))
				{
					isFloat = true;
				}
				else
				{
					break;
				}
				this.pos++;
			}
			string text = this.str.Substring(start, this.pos - start);
			int i;
			// Any point or exponent gives a double here, so 1.0 and 2e3 stay doubles, and TryParse
			// lets through forms such as 01 and 1.; Haxe's parser rejects those forms and returns
			// an Int whenever the value it reads is whole.
			if (!isFloat && int.TryParse(text, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out i))
			{
				return i;
			}
			double d;
			if (digits == 0 || !double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
			{
				this.pos = start;
				this.invalid();
				return null;
			}
			return d;
		}

		string @string()
		{
			this.pos++;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			while (true)
			{
				if (this.pos >= this.str.Length)
				{
					this.invalid();
				}
				char c = this.str[this.pos++];
				if (c == '"')
				{
					return sb.ToString();
				}
				if (c != '\\')
				{
					sb.Append(c);
					continue;
				}
				if (this.pos >= this.str.Length)
				{
					this.invalid();
				}
				char e = this.str[this.pos++];
				switch (e)
				{
					case 'n': sb.Append('\n'); break;
					case 'r': sb.Append('\r'); break;
					case 't': sb.Append('\t'); break;
					case 'b': sb.Append('\b'); break;
					case 'f': sb.Append('\f'); break;
					case '/': sb.Append('/'); break;
					case '\\': sb.Append('\\'); break;
					case '"': sb.Append('"'); break;
					case 'u':
						if (this.pos + 4 > this.str.Length)
						{
							this.invalid();
						}
						sb.Append((char) System.Convert.ToInt32(this.str.Substring(this.pos, 4), 16));
						this.pos += 4;
						break;
					default:
						this.pos--;
						this.invalid();
						break;
				}
			}
		}
	}
}
