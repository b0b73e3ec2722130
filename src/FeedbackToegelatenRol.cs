/*
 * Maps one person's Voornaam, Naam and Insz, with an "@type" and identity from IdentifiableEntity,
 * together with the FeedbackToegelatenRollen list of role strings.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class FeedbackToegelatenRol : IdentifiableEntity
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("voornaam")]
        public string Voornaam { get; set; }
        [JsonPropertyName("naam")]
        public string Naam { get; set; }
        [JsonPropertyName("insz")]
        public string Insz { get; set; }
        [JsonPropertyName("feedbackToegelatenRollen")]
        public List<string> FeedbackToegelatenRollen { get; set; }
    }
}
