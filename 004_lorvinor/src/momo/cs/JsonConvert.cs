/*
 * Parses JSON text into dynamic data. A DataMapper then creates a typed value, and when that value
 * is a mapped array, string map or dynamic type, its build method is called with the formatter and
 * the raw data so it can fill itself in. A missing formatter or mapper is replaced with a
 * DefaultDtoFormatter or a new DataMapper, so DefaultDtoFormatter.deserialize, which passes
 * neither, arrives here with fresh defaults. serializeObject goes the other way and prints maps,
 * RequestData and other values as text.
 */
namespace momo.cs
{
	public class JsonConvert
	{
		public static T deserializeObject<T>(string strData, System.Type type, IDtoFormatter formatter, coma.mapper.DataMapper mapper)
		{
			var data = new haxe.format.JsonParser(strData).parseRec();
			return mapDataFromObject<T>(data, type, formatter, mapper);
		}

		public static T mapDataFromObject<T>(object data, System.Type type, IDtoFormatter formatter, coma.mapper.DataMapper mapper)
		{
			if( formatter == null ) formatter = new DefaultDtoFormatter();
			if( mapper == null ) mapper = new coma.mapper.DataMapper(default(haxe.lang.Null<bool>));

			T mappedData = mapper.create<T>(data, type);

			// The checks run in this order, and a value that matches none is returned just as
			// create produced it.
			if( (object)mappedData is coma.mapper.MappedNumberedArray )
			{
				var d = (coma.mapper.MappedNumberedArray)(object)mappedData;
				// build is looked up by name and invoked by reflection, with the formatter first
				// and the data second.
				Reflect.callMethod(d, Reflect.field(d, "build"), new Array<object>(new object[] { formatter, data }));
			}
			else if( (object)mappedData is coma.mapper.MappedArray )
			{
				var d = (coma.mapper.MappedArray)(object)mappedData;
				Reflect.callMethod(d, Reflect.field(d, "build"), new Array<object>(new object[] { formatter, data }));
			}
			else if( (object)mappedData is coma.mapper.MappedStringMap )
			{
				var d = (coma.mapper.MappedStringMap)(object)mappedData;
				Reflect.callMethod(d, Reflect.field(d, "build"), new Array<object>(new object[] { formatter, data }));
			}
			else if( (object)mappedData is coma.mapper.MappedDynamic )
			{
				var d = (coma.mapper.MappedDynamic)(object)mappedData;
				d.build(formatter, data);
			}

			return mappedData;
		}

		public static string serializeObject(object input)
		{
			string result = null;
			object post_data = null;

			// A map is copied key by key into an anonymous object with string keys, so JsonPrinter
			// writes it as a JSON object; an IntMap key 1 becomes the field "1".
			if( input is haxe.IMap )
			{
				var post = (haxe.IMap)input;
				post_data = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
				object keyIterator = post.keys();
				while( haxe.lang.Runtime.toBool(Reflect.callMethod(keyIterator, Reflect.field(keyIterator, "hasNext"), new Array<object>())) )
				{
					object rawKey = Reflect.callMethod(keyIterator, Reflect.field(keyIterator, "next"), new Array<object>());
					var key = haxe.lang.Runtime.toString(rawKey);
					// get receives the original key rather than its string form, so maps with
					// non-string keys still find their values.
					Reflect.setField(post_data, key, Reflect.callMethod(post, Reflect.field(post, "get"), new Array<object>(new object[] { rawKey })));
				}

				result = haxe.format.JsonPrinter.print(post_data, null, null);
			}
			else if( input is momo.network.RequestData )
			{
				// RequestData is not printed as JSON; its own toString supplies the text.
				result = ((momo.network.RequestData)input).toString();
			}
			else
			{
				result = haxe.format.JsonPrinter.print(input, null, null);
			}

			return result;
		}
	}
}
