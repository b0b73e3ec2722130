/*
 * Maps a week page of administrations: a dictionary keyed by DateTime, each key mapped to its
 * FullMedicatietoediening list, plus HasNext and HasPrev flags.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullMedicatietoedieningWeekOverview
    {
        [JsonPropertyName("toedieningenWeekView")]
        public Dictionary<DateTime, List<FullMedicatietoediening>> ToedieningenWeekView { get; set; }
        [JsonPropertyName("hasNext")]
        public bool HasNext { get; set; }
        [JsonPropertyName("hasPrev")]
        public bool HasPrev { get; set; }
    }
}
