/*
 * Same JSON shape as Parameter, but as an identifiable entity whose values sit in a List instead
 * of an array.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ParameterTypeList : IdentifiableEntity
    {
        [JsonPropertyName("parameterType")]
        public string ParameterType { get; set; }

        [JsonPropertyName("hasRemarks")]
        public bool HasRemarks { get; set; }

        [JsonPropertyName("parameters")]
        public List<ParameterValue> Parameters { get; set; }
    }
}
