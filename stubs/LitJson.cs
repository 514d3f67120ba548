// Stand-in for the LitJson library: read-only JSON reading, the parsing is handed to System.Text.Json.
using System;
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

		public bool IsArray { get { return element.ValueKind == JsonValueKind.Array; } }
		public bool IsObject { get { return element.ValueKind == JsonValueKind.Object; } }

		public JsonData this[string key]
		{
			get
			{
				if (!IsObject)
					throw new InvalidOperationException("JsonData is not an object.");
				JsonElement value;
				if (!element.TryGetProperty(key, out value))
					throw new KeyNotFoundException("The given key '" + key + "' was not present in the JsonData.");
				return new JsonData(value);
			}
		}

		public JsonData this[int index]
		{
			get
			{
				if (!IsArray)
					throw new InvalidOperationException("JsonData is not an array.");
				if (index < 0 || index >= element.GetArrayLength())
					throw new ArgumentOutOfRangeException("index");
				return new JsonData(element[index]);
			}
		}

		public int Count
		{
			get
			{
				if (IsArray)
					return element.GetArrayLength();
				if (IsObject)
				{
					int count = 0;
					foreach (JsonProperty p in element.EnumerateObject())
						count++;
					return count;
				}
				throw new InvalidOperationException("JsonData is not an array or an object.");
			}
		}

		public override string ToString()
		{
			if (element.ValueKind == JsonValueKind.String)
				return element.GetString();
			return element.GetRawText();
		}

		public static explicit operator string(JsonData data)
		{
			if (data.element.ValueKind != JsonValueKind.String)
				throw new InvalidCastException("JsonData does not hold a string.");
			return data.element.GetString();
		}

		public static explicit operator int(JsonData data)
		{
			int value;
			if (data.element.ValueKind != JsonValueKind.Number || !data.element.TryGetInt32(out value))
				throw new InvalidCastException("JsonData does not hold an int.");
			return value;
		}

		public static explicit operator double(JsonData data)
		{
			if (data.element.ValueKind != JsonValueKind.Number)
				throw new InvalidCastException("JsonData does not hold a number.");
			return data.element.GetDouble();
		}

		public static explicit operator float(JsonData data)
		{
			return (float)(double)data;
		}

		public static explicit operator bool(JsonData data)
		{
			JsonValueKind kind = data.element.ValueKind;
			if (kind != JsonValueKind.True && kind != JsonValueKind.False)
				throw new InvalidCastException("JsonData does not hold a bool.");
			return data.element.GetBoolean();
		}
	}
}
