/*
 * Binds with Newtonsoft.Json, not System.Text.Json. Division, RoundTripTime and Status have no
 * JsonProperty and bind by their own names.
 */
using Newtonsoft.Json;

namespace DorneNo.Model
{
    public class CheckAlive
    {
        public FullDivisionName Division { get; set; }
        [JsonProperty("executionTime")]
        public int ExecutionTime { get; set; }
        [JsonProperty("serverTime")]
        public string ServerTime { get; set; }
        [JsonProperty("dbName")]
        public string DbName { get; set; }
        public long RoundTripTime { get; set; }
        public bool Status { get; set; }
    }
}
