/*
 * Maps a feedback message to JSON: the text, an EntiteitId, an attachment name with its bytes, a
 * user email and a Tab string. System.Text.Json writes the byte[] Bijlage as a Base64 string and
 * reads it back from one.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Feedback
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("feedbackInhoud")]
        public string FeedbackInhoud { get; set; }
        [JsonPropertyName("entiteitId")]
        public string EntiteitId { get; set; }
        [JsonPropertyName("bijlageNaam")]
        public string BijlageNaam { get; set; }
        [JsonPropertyName("bijlage")]
        public byte[] Bijlage { get; set; }
        [JsonPropertyName("gebruikersEmail")]
        public string GebruikersEmail { get; set; }
        [JsonPropertyName("tab")]
        public string Tab { get; set; }
    }
}
