using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Common
{
    /// <summary>
    /// One page of a paged answer, and whether more items follow it.
    /// </summary>
    public class PagedResult<T>
    {
        [JsonPropertyName("results")]
        public List<T> Results { get; set; }
        [JsonPropertyName("hasMore")]
        public bool HasMore { get; set; }
    }
}
