/*
 * Holds a patient's care-team members and trusted persons under the JSON keys CARE_TEAM and
 * TRUSTEDPERSON, the same strings as the matching UserRole constants.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Patient
    {
        [JsonPropertyName("CARE_TEAM")]
        public CareTeam[] CareTeam { get; set; }

        [JsonPropertyName("TRUSTEDPERSON")]
        public Trustedperson[] TrustedPerson { get; set; }
    }
}
