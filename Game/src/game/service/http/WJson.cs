using System.Collections;
using LitJson;

namespace game.service.http
{
	/// <summary>
	/// JSON text to and from Hashtable / ArrayList / string / int / long / double / bool / null.
	/// Safe to use from several threads at once.
	/// </summary>
	public class WJson
	{
		public static object jsonDecode(string strJson)
		{
			JsonReader reader = new JsonReader(strJson);
			if (!reader.Read())
			{
				return null;
			}
			return _readValue(reader);
		}

		private static object _readValue(JsonReader reader)
		{
			switch (reader.Token)
			{
				case JsonToken.ObjectStart:
					Hashtable ht = new Hashtable();
					while (reader.Read() && reader.Token != JsonToken.ObjectEnd)
					{
						string key = (string)reader.Value;
						reader.Read();
						ht[key] = _readValue(reader);
					}
					return ht;
				case JsonToken.ArrayStart:
					ArrayList ar = new ArrayList();
					while (reader.Read() && reader.Token != JsonToken.ArrayEnd)
					{
						ar.Add(_readValue(reader));
					}
					return ar;
				default:
					return reader.Value;
			}
		}

		/// <summary>
		/// Dictionaries become objects, lists arrays, other objects their public fields and
		/// properties.
		/// </summary>
		public static string jsonEncode(object obj)
		{
			return JsonMapper.ToJson(obj);
		}
	}
}
