/*
 * Pairs a division name with the roles granted in it; ListOfStringToListOfEnumConverter turns the
 * JSON role strings into AdminRoles values.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class AccessRights
    {
        [JsonPropertyName("division")]
        public string Division { get; set; }
        [JsonPropertyName("roles")]
        [JsonConverter(typeof(ListOfStringToListOfEnumConverter<AdminRoles>))]
        public List<AdminRoles> Roles { get; set; }
    }
}
