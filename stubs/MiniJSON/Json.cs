// Stand-in for MiniJSON: reads JSON through System.Text.Json into dictionaries, lists, long, double,
// string, bool and null.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace MiniJSON {
	public static class Json {
		/// <summary>
		/// Null text throws in this stub, whereas MiniJSON returns null.
		/// </summary>
		public static object Deserialize(string json) {
			using (JsonDocument document = JsonDocument.Parse(json))
				return Read(document.RootElement);
		}

		static object Read(JsonElement e) {
			switch (e.ValueKind) {
				case JsonValueKind.Object: return e.EnumerateObject().ToDictionary(p => p.Name, p => Read(p.Value));
				case JsonValueKind.Array: return e.EnumerateArray().Select(Read).ToList();
				case JsonValueKind.Number: return e.TryGetInt64(out long whole) ? whole : (object)e.GetDouble();
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}
}
