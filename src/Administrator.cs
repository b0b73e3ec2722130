/*
 * Extends IdentifiableEntity with voornaam, naam and a rollen list whose strings are converted to
 * AdminRoles.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class Administrator : IdentifiableEntity
    {
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        /// <summary>
        /// Not serialized. It joins the parts with one space, so "First" and "Last" give "First
        /// Last".
        /// </summary>
        [JsonIgnore]
        public string FullName => Voornaam +" " + Naam;
        [JsonPropertyName("rollen")]
        [JsonConverter(typeof(ListOfStringToListOfEnumConverter<AdminRoles>))]
        public List<AdminRoles> Roles { get; set; }
    }
}
