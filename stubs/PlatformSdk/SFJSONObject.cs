// Stand-in for SFJSONObject of the YiJie channel SDK: the JSON object its callbacks carry.
using LitJson;

public class SFJSONObject
{
	private JsonData m_data;

	public SFJSONObject(string json)
		: this(JsonMapper.ToObject(json))
	{
	}

	private SFJSONObject(JsonData data)
	{
		m_data = data;
	}

	/// <summary>
	/// A nested object comes back as SFJSONObject, a string as string, other values as their text;
	/// a missing key gives null.
	/// </summary>
	public object get(string key)
	{
		if (!m_data.ContainsKey(key) || m_data[key] == null)
		{
			return null;
		}
		JsonData v = m_data[key];
		if (v.IsObject)
		{
			return new SFJSONObject(v);
		}
		return v.IsString ? (string)v : v.ToJson();
	}
}
