/*
 * Request body for a paged fetch. It always serializes with "@type" set to "PaginatedRequest",
 * followed by a result limit and the ids to skip.
 */
using DorneNo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace DorneNo.Model.Requests
{
    public class PaginatedRequest
    {
        public PaginatedRequest(int maxResults)
        {
            // Despite its name, Skip holds the maximum number of results and is written to JSON as
            // "maxResults".
            Skip = maxResults;
        }

        [JsonPropertyName("@type")]
        public string Type => "PaginatedRequest";

        [JsonPropertyName("maxResults")]
        public int Skip { get; set; }

        /// <summary>
        /// A single string, not a list, sent as "skipIds".
        /// </summary>
        [JsonPropertyName("skipIds")]
        public string IdsToSkip { get; set; }
    }
}
