/*
 * Holds one ExternalRescuersDivision for the main division and a list of them for the other
 * divisions; each stays null when its JSON key is missing.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ExterneHulpverlener
    {
        [JsonPropertyName("externalRescuersForMainDivision")]
        public ExternalRescuersDivision ExternalRescuersForMainDivision { get; set; }
        [JsonPropertyName("externalRescuersForOtherDivisions")]
        public List<ExternalRescuersDivision> ExternalRescuersForOtherDivisions { get; set; }
    }
}
