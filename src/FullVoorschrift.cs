/*
 * Holds a prescription: the prescribing Dokter, the date it was drawn up and the care items it
 * prescribes, typed as Zorg rather than FullZorg.
 */
using DorneNo.Model.Common;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FullVoorschrift
    {
        [JsonPropertyName("voorschrijver")]
        public Dokter Voorschrijver { get; set; }

        [JsonPropertyName("opmaakdatum")]
        public DateTime Opmaakdatum { get; set; }

        [JsonPropertyName("voorgeschrevenZorgen")]
        public List<Zorg> VoorgeschrevenZorgen { get; set; }
    }
}
