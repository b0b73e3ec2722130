/*
 * Wraps a PDF that arrives as a Base64 string in JSON and is read into a byte array.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class MedicatiePdf
    {
        [JsonPropertyName("pdf")]
        public byte[] Pdf { get; set; }
    }
}
