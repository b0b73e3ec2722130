using System.Text.Json.Serialization;

namespace DorneNo.Model.MijnTvp
{
    /// <summary>
    /// A patient as the second back end sends it, with the partner applications open to them.
    /// </summary>
    public class MijnTvpPatient
    {
        [JsonPropertyName("ssin")]
        public string Ssin { get; set; }

        [JsonPropertyName("firstName")]
        public string FirstName { get; set; }

        [JsonPropertyName("lastName")]
        public string LastName { get; set; }

        [JsonPropertyName("dateOfBirth")]
        public DateOfBirth DateOfBirth { get; set; }

        [JsonPropertyName("partnerApplications")]
        public PartnerApplication[] PartnerApplications { get; set; }
    }
}
