// Stand-in for the LitJson library: reads JSON, handing the parsing to System.Text.Json.
using System.Collections.Generic;
using System.Text.Json;

namespace LitJson
{
	public static class JsonMapper
	{
		public static JsonData ToObject(string json)
		{
			using (JsonDocument doc = JsonDocument.Parse(json))
				return new JsonData(doc.RootElement.Clone());
		}
	}

	public class JsonData
	{
		readonly JsonElement element;

		internal JsonData(JsonElement element)
		{
			this.element = element;
		}

		public JsonData this[string key]
		{
			get
			{
				JsonElement value;
				if (!element.TryGetProperty(key, out value))
					throw new KeyNotFoundException("The given key '" + key + "' was not present in the JsonData.");
				return new JsonData(value);
			}
		}

		/// <summary>
		/// A non-string value throws InvalidOperationException here, where LitJson throws
		/// InvalidCastException.
		/// </summary>
		public static explicit operator string(JsonData data)
		{
			return data.element.GetString();
		}

		public static explicit operator int(JsonData data)
		{
			return data.element.GetInt32();
		}
	}
}
