/*
 * Top-level result that bundles parameter groups, sources and whitelist entries. Any of the three
 * arrays stays null when its key is absent.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ParametersResult
    {
        [JsonPropertyName("parameters")]
        public Parameter[] Parameters { get; set; }

        [JsonPropertyName("bronnen")]
        public Bron[] Bronnen { get; set; }

        [JsonPropertyName("parameterWhitelists")]
        public ParameterWhitelist[] ParameterWhitelist { get; set; }
    }
}
