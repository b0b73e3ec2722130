/*
 * One parameter type's readings as JSON returns them. The type is only an id string, and the
 * values sit under the "parameters" key.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Parameter
    {
        [JsonPropertyName("parameterType")]
        public string ParameterTypeId { get; set; }

        [JsonPropertyName("hasRemarks")]
        public bool HasRemarks { get; set; }

        [JsonPropertyName("parameters")]
        public ParameterValue[] Values { get; set; }
    }
}
