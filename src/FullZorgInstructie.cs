/*
 * Holds one care instruction for a patient: a period, a title, a description, its observations and
 * a flag that says whether feedback is enabled.
 */
using DorneNo.Model.Common;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullZorgInstructie : IdentifiableEntityWithPatient
    {
        [JsonPropertyName("datumBegin")]
        public DateTime DatumBegin { get; set; }

        [JsonPropertyName("datumEinde")]
        public DateTime DatumEinde { get; set; }

        [JsonPropertyName("titel")]
        public string Titel { get; set; }

        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
        
        [JsonPropertyName("observaties")]
        public List<FullObservatie> Observaties { get; set; }

        [JsonPropertyName("feedbackEnabled")]
        public bool IsFeedbackEnabled { get; set; }

        /// <summary>
        /// Never read from or written to JSON, so its value comes only from code that sets it after
        /// loading.
        /// </summary>
        [JsonIgnore]
        public bool IsLast { get; set; }
    }
}
