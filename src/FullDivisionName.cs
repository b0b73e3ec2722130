/*
 * Pairs a short Name with a FullName. The only constructor takes both, so code that creates one
 * must supply both values at once.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullDivisionName
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("fullName")]
        public string FullName { get; set; }

        public FullDivisionName(string name, string fullName)
        {
            Name = name;
            FullName = fullName;
        }
    }
}
