/*
 * Pairs the DossierForDivision of the main division with an array of DossierForDivision for the
 * other divisions, mapped under the JSON names in its attributes.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Dossier
    {
        [JsonPropertyName("dossierForMainDivision")]
        public DossierForDivision DossierForMainDivision { get; set; }
        [JsonPropertyName("dossiersForOtherDivisions")]
        public DossierForDivision[] DossiersForOtherDivisions { get; set; }
    }
}
