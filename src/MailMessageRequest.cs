/*
 * Request body for sending feedback, with a type discriminator, the division, contact email and
 * phone, the feedback text, the user role, the patient id and the operating system.
 */
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class MailMessageRequest
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }

        [JsonPropertyName("divisie")]
        public string Division { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        /// <summary>
        /// Unlike the other keys, this one starts with a capital letter. System.Text.Json matches
        /// property names case-sensitively by default.
        /// </summary>
        [JsonPropertyName("Telefoon")]
        public string Telefoon { get; set; }

        [JsonPropertyName("feedback")]
        public string Feedback { get; set; }

        [JsonPropertyName("userRole")]
        public string UserRole { get; set; }

        [JsonPropertyName("patientId")]
        public string PatientId { get; set; }

        [JsonPropertyName("operatingSystem")]
        public string OperatingSystem { get; set; }
    }
}
