/*
 * Holds one foot check with its date, general notes and photos. The date uses the default DateTime
 * reading, which expects an ISO 8601 string, and has no converter.
 */
using DorneNo.Model.Common;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullVoetcontrole
    {
        [JsonPropertyName("datum")]
        public DateTime datum { get; set; }

        [JsonPropertyName("algemeneInfo")]
        public string AlgemeneInfo { get; set; }

        [JsonPropertyName("fotos")]
        public List<FullFoto> Fotos {get; set;}
    }
}
