/*
 * Converts a JSON array of strings to and from a list of Iid items, and lazily splits a string
 * into its lines.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MyExtensionMethods;

public class ArrayValue<T> : JsonConverter<List<T>> where T : Iid, new()
{
    public override List<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        var result = new List<T>();

        // Reads tokens up to the first EndArray and skips any token that is not a string, so ["a",
        // 1, "b"] gives two items.
        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndArray)
                break;

            // Если сериализуем List<string>
            if (reader.TokenType == JsonTokenType.String)
            {
                // Only Value is set here; the converter does not assign Id.
                result.Add(new T() { Value = reader.GetString() });
            }
        }

        return result;
    }

    public override void Write(Utf8JsonWriter writer, List<T> value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();
        foreach (var item in value)
        {
            // Only Value is written and Id is not.
            writer.WriteStringValue(item.Value);
        }
        writer.WriteEndArray();
    }
}
public static class SplitToLinesExt
{
    public static IEnumerable<string> SplitToLines(this string input)
    {
        if (input == null)
        {
            yield break;
        }

        using (StringReader reader = new StringReader(input))
        {
            string line;
            // ReadLine splits on \r\n, \n or \r, and a trailing newline adds no empty last line.
            while ((line = reader.ReadLine()) != null)
            {
                yield return line;
            }
        }
    }
}
