/*
 * Reads and writes values as JSON with Json.NET's default serializer.
 */
using System.IO;
using Newtonsoft.Json;
using Poker.Mobile.Infra.Settings;

namespace Poker.Mobile.Infra.Serializers
{
	public class JsonObjectSerializer : IObjectSerializer
	{
		public T Read<T>(Stream stream)
		{
			// Disposing the readers also closes the stream passed in, so the caller cannot reuse
			// it.
			using (var streamReader = new StreamReader(stream))
			using (var jsonReader = new JsonTextReader(streamReader))
				return JsonSerializer.CreateDefault().Deserialize<T>(jsonReader);
		}

		public void Write<T>(Stream stream, T value)
		{
			// Disposing the writer flushes the JSON and closes the given stream.
			using (var streamWriter = new StreamWriter(stream))
				JsonSerializer.CreateDefault().Serialize(streamWriter, value);
		}
	}
}
