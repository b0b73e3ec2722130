/*
 * Builds a parameter message for JSON. The constructor presets "@type", and assigning a
 * ParameterType through SelectedParameterType copies its Id into ParameterTypeId, the only form of
 * the type that goes into the JSON, as "parametertypeId", because the object itself is
 * JsonIgnore'd.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ExterneParameter
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("waarde")]
        public string Waarde { get; set; }
        [JsonPropertyName("parametertypeId")]
        public string ParameterTypeId { get; set; }
        private ParameterType _selectedParameterType;
        [JsonIgnore]
        public ParameterType SelectedParameterType
        {
            get => _selectedParameterType;
            // Assigning the object keeps ParameterTypeId in step with it. Setting ParameterTypeId
            // directly leaves the stored object as it was, so the two can then differ.
            set
            {
                _selectedParameterType = value;
                ParameterTypeId = _selectedParameterType.Id;
            }
        }
        [JsonPropertyName("kwalificatortypeId")]
        public string KwalificatorTypeId { get; set; }
        [JsonPropertyName("gebruikersEmail")]
        public string GebruikersEmail { get; set; }
        [JsonPropertyName("opmerking")]
        public string Opmerking { get; set; }
        [JsonPropertyName("tijdstip")]
        public string Tijdstip { get; set; }

        public ExterneParameter()
        {
            Type = "ExterneParameterMessageDTO";
        }
    }
}
