using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// Reads an array of member names into a list of enum T, and writes the names back.
    /// </summary>
    public class ListOfStringToListOfEnumConverter<T> : JsonConverter<List<T>> where T : struct, Enum
    {
        public override List<T> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return JsonSerializer.Deserialize<List<string>>(ref reader, options).Select(Enum.Parse<T>).ToList();
        }

        public override void Write(Utf8JsonWriter writer, List<T> value, JsonSerializerOptions options)
        {
            JsonSerializer.Serialize(writer, value.Select(item => item.ToString()).ToList(), options);
        }
    }
}
