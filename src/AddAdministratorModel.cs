/*
 * Flat JSON shape with id, @type, insz, voornaam, naam and rollen keys; it does not derive from
 * IdentifiableEntity.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class AddAdministratorModel
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("insz")]
        public string Insz { get; set; }
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        /// <summary>
        /// Unlike Administrator.Roles, these rollen entries stay plain strings; no converter maps
        /// them to AdminRoles.
        /// </summary>
        [JsonPropertyName("rollen")]
        public List<string> Roles { get; set; }
    }
}
