// Stand-in for the GameDataEditor runtime, which can't be had here: Init loads a data file from the
// build output's Resources folder into DataDictionary, and TryGetCustom fills a data object from one
// record. It decrypts nothing: it reads the data file as it stands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GameDataEditor
{
	/// A data class that GameDataEditor generates from the project's schema.
	public interface IGDEData
	{
		void LoadFromDict(string dataKey, Dictionary<string, object> dict);
	}

	public static class GDEDataManager
	{
		/// Each record by key: its fields by name, a list of strings or a string each.
		public static Dictionary<string, Dictionary<string, object>> DataDictionary = new Dictionary<string, Dictionary<string, object>>();

		public static bool Init(string dataFilePath, bool encrypted = false)
		{
			string path = Path.Combine(AppContext.BaseDirectory, "Resources", dataFilePath + ".json");
			Dictionary<string, Dictionary<string, object>> records = new Dictionary<string, Dictionary<string, object>>();
			using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
			{
				foreach (JsonProperty record in doc.RootElement.EnumerateObject())
				{
					Dictionary<string, object> fields = new Dictionary<string, object>();
					foreach (JsonProperty field in record.Value.EnumerateObject())
					{
						fields[field.Name] = field.Value.ValueKind == JsonValueKind.Array
							? field.Value.EnumerateArray().Select(e => e.ToString()).ToList()
							: (object)field.Value.ToString();
					}
					records[record.Name] = fields;
				}
			}
			DataDictionary = records;
			return true;
		}

		/// Fills data from the record of that key; false, and data unset, where the key is missing.
		public static bool TryGetCustom<T>(this Dictionary<string, Dictionary<string, object>> dictionary, string key, out T data) where T : IGDEData, new()
		{
			data = default(T);
			Dictionary<string, object> record;
			if (!dictionary.TryGetValue(key, out record)) return false;
			data = new T();
			data.LoadFromDict(key, record);
			return true;
		}
	}
}
