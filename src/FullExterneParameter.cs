/*
 * Maps a parameter read back in full. Unlike ExterneParameter, it carries the whole ParameterType
 * under "parameterType" instead of an id. The constructor presets "@type", and an "@type" in
 * incoming JSON overwrites it, because System.Text.Json sets properties after running the
 * parameterless constructor.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullExterneParameter
    {
        private ParameterType _selectedParameterType;
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("waarde")]
        public string Waarde { get; set; }
        [JsonPropertyName("kwalificatortypeId")]
        public string KwalificatorTypeId { get; set; }
        [JsonPropertyName("gebruikersEmail")]
        public string GebruikersEmail { get; set; }
        [JsonPropertyName("opmerking")]
        public string Opmerking { get; set; }
        [JsonPropertyName("tijdstip")]
        public string Tijdstip { get; set; }
        [JsonPropertyName("parameterType")]
        public ParameterType SelectedParameterType { get; set; }

        public FullExterneParameter()
        {
            Type = "FullExterneParameterMessageDTO";
        }
    }
}
