/*
 * Per-consumer statistics from JSON: the consumer's identity strings, counts of dossiers opened
 * with and without break-the-glass, a total and a usage percentage.
 */
using System.Text.Json.Serialization;
using DorneNo.Model.Common;

namespace DorneNo.Model
{
    public class ConsumerBreakTheGlassDetail
    {
        [JsonPropertyName("@type")]
        public string Type { get; set; }
        [JsonPropertyName("consumerInss")]
        public string ConsumerInss { get; set; }
        [JsonPropertyName("consumerName")]
        public string ConsumerName { get; set; }
        [JsonPropertyName("consumerNihii")]
        public string ConsumerNihii { get; set; }
        /// <summary>
        /// The counts are long and the percentage is a double. The class computes nothing, so the
        /// total and percentage are kept exactly as sent.
        /// </summary>
        [JsonPropertyName("dossiersOpenedWithBTG")]
        public long DossiersOpenedWithBTG { get; set; }
        [JsonPropertyName("dossiersOpenedWithoutBTG")]
        public long DossiersOpenedWithoutBTG { get; set; }
        [JsonPropertyName("percentageBtgUsage")]
        public double PercentageBtgUsage { get; set; }
        [JsonPropertyName("totalDossiersOpened")]
        public long TotalDossiersOpened { get; set; }
    }
}
