/*
 * Maps a JSON consumer with its name parts, inszHashed and a list of per-division AccessRights.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class AdminConsumer
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("firstname")]
        public string Firstname { get; set; }
        [JsonPropertyName("lastname")]
        public string Lastname { get; set; }
        [JsonPropertyName("inszHashed")]
        public string InszHashed { get; set; }
        [JsonPropertyName("accessRights")]
        public List<AccessRights> AccessRights { get; set; }
        /// <summary>
        /// Computed and excluded from JSON. Null parts become empty, so Firstname "A" with a null
        /// Lastname gives "A " with a trailing space.
        /// </summary>
        [JsonIgnore]
        public string FullName => Firstname + " " + Lastname;
    }
}
