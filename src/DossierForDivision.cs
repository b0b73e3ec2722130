/*
 * Maps one division's dossier from JSON: an "@type" string and arrays of FullVoorgeschrevenZorg,
 * Observation, Verslag, Allergie, Aandoening, ContactPerson and DepartementContact entries, with
 * its identity coming from IdentifiableEntity. System.Text.Json leaves an array null when its key
 * is missing from the JSON, so readers must handle null as well as empty.
 */
using System;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class DossierForDivision : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("voorgeschrevenZorgen")]
        public FullVoorgeschrevenZorg[] VoorgeschrevenZorgen { get; set; }
        [JsonPropertyName("observaties")]
        public Observation[] Observaties { get; set; }
        [JsonPropertyName("relevanteVerslagen")]
        public Verslag[] RelevanteVerslagen { get; set; }
        [JsonPropertyName("allergieen")]
        public Allergie[] Allergieen { get; set; }
        [JsonPropertyName("overdraagbareAandoeningen")]
        public Aandoening[] OverdraagbareAandoeningen { get; set; }
        [JsonPropertyName("contactpersonen")]
        public ContactPerson[] Contactpersonen { get; set; }
        [JsonPropertyName("departementContacten")]
        public DepartementContact[] DepartementContacten { get; set; }
    }
}
