/*
 * A whitelist entry from JSON that names a parameter type by id, with the display name and unit to
 * use for it, its qualifiers, and the role strings the entry applies to.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ParameterWhitelist
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("parametertypeId")]
        public string ParametertypeId { get; set; }

        [JsonPropertyName("parameterWeergave")]
        public string ParameterWeergave { get; set; }

        [JsonPropertyName("parameterEenheid")]
        public string ParameterEenheid { get; set; }

        [JsonPropertyName("kwalificators")]
        public Kwalificator[] Kwalificators { get; set; }

        /// <summary>
        /// Role names kept as plain strings, in the same form as the UserRole constants.
        /// </summary>
        [JsonPropertyName("rollen")]
        public string[] Rollen { get; set; }
    }
}
