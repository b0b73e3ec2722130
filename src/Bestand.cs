/*
 * Sealed JSON container for one file: its data as a string, plus its name, media type and size.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public sealed class Bestand
    {
        [JsonPropertyName("data")]
        public string Data { get; set; }
        [JsonPropertyName("filename")]
        public string Filename { get; set; }
        [JsonPropertyName("mediatype")]
        public string Mediatype { get; set; }
        /// <summary>
        /// As an int, Filesize cannot go above 2,147,483,647.
        /// </summary>
        [JsonPropertyName("filesize")]
        public int Filesize { get; set; }
    }
}
