/*
 * The signed-in user as JSON describes them: names, SSIN, current and possible roles, access
 * channel, and a patients map left open as untyped values.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class UserConsumer
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("firstname")]
        public string Firstname { get; set; }

        [JsonPropertyName("lastname")]
        public string Lastname { get; set; }

        [JsonPropertyName("ssin")]
        public string Ssin { get; set; }

        [JsonPropertyName("role")]
        public string? Role { get; set; }

        [JsonPropertyName("accessChannel")]
        public string AccessChannel { get; set; }

        [JsonPropertyName("possibleRoles")]
        public string[] PossibleRoles { get; set; }

        /// <summary>
        /// System.Text.Json reads the object values as JsonElement, so callers must inspect them
        /// further.
        /// </summary>
        [JsonPropertyName("patients")]
        public Dictionary<string, object>? Patients { get; set; }

        /// <summary>
        /// Joins the two names with one space, and null parts become empty. For example, "Ann" with
        /// no last name gives "Ann ".
        /// </summary>
        [JsonIgnore]
        public string FullName => Firstname + " " + Lastname;
    }
}
