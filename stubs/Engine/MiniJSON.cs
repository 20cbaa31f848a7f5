// Stand-in for MiniJSON: a replacement of Json.Deserialize giving Hashtable, ArrayList, long, double, string and bool, with the parsing handed to System.Text.Json.
using System.Collections;
using System.Linq;
using System.Text.Json;

namespace MiniJSON;

public static class Json
{
    public static object Deserialize(string json)
    {
        if (json == null) return null;
        try
        {
            using var document = JsonDocument.Parse(json);
            return Convert(document.RootElement);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    static object Convert(JsonElement element)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                var table = new Hashtable();
                foreach (var property in element.EnumerateObject()) table[property.Name] = Convert(property.Value);
                return table;
            case JsonValueKind.Array: return new ArrayList(element.EnumerateArray().Select(Convert).ToArray());
            case JsonValueKind.String: return element.GetString();
            case JsonValueKind.Number: return element.TryGetInt64(out var whole) ? (object)whole : element.GetDouble();
            case JsonValueKind.True: return true;
            case JsonValueKind.False: return false;
            default: return null;
        }
    }
}
