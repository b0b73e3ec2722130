/*
 * Describes one medication line of an administration schedule: an id, a name, a sort order, ten
 * moment fields read as strings and a free moment field. Column picks the first moment that has a
 * value, returns its column number and copies that value into Aantal. Aantal is therefore only
 * meaningful after Column has been read. Neither property is serialized.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class MedicatieSchema : IdentifiableEntity
    {
        [JsonPropertyName("medicatieId")]
        public string MedicatieId { get; set; }

        [JsonPropertyName("naam")]
        public string Naam { get; set; }

        /// <summary>
        /// An integer sort key, which is 0 when absent from the JSON.
        /// </summary>
        [JsonPropertyName("volgorde")]
        public int Volgorde { get; set; }

        [JsonPropertyName("oc_v")]
        public string OcV { get; set; }

        [JsonPropertyName("oc_t")]
        public string OcT { get; set; }

        [JsonPropertyName("oc_n")]
        public string OcN { get; set; }

        [JsonPropertyName("mi_v")]
        public string MiV { get; set; }

        [JsonPropertyName("mi_t")]
        public string MiT { get; set; }

        [JsonPropertyName("mi_n")]
        public string MiN { get; set; }

        [JsonPropertyName("av_v")]
        public string AvV { get; set; }

        [JsonPropertyName("av_t")]
        public string AvT { get; set; }

        [JsonPropertyName("av_n")]
        public string AvN { get; set; }

        [JsonPropertyName("nacht")]
        public string Nacht { get; set; }

        /// <summary>
        /// ToedieningsmomentVrij takes no part in the Column selection.
        /// </summary>
        [JsonPropertyName("toedieningsmomentVrij")]
        public string ToedieningsmomentVrij { get; set; }

        /// <summary>
        /// Written only by the Column getter. It keeps its previous value whenever Column returns
        /// 0.
        /// </summary>
        [JsonIgnore]
        public string Aantal { get; set; }

        [JsonIgnore]
        public int Column
        {
            // Checks the moments in a fixed order and stops at the first non-blank one, so later
            // moments of the same line are ignored. Example: OcV blank, OcT "1" and AvN "2" return
            // 3 and set Aantal to "1". If all ten moments are blank, the result is 0.
            get
            {

                    if (!string.IsNullOrWhiteSpace(OcV))
                    {
                        Aantal = OcV;
                        return 2;
                    }
                    else if (!string.IsNullOrWhiteSpace(OcT))
                    {
                        Aantal = OcT;
                        return 3;
                    }
                    else if (!string.IsNullOrWhiteSpace(OcN))
                    {
                        Aantal = OcN;
                        return 4;
                    }
                    else if (!string.IsNullOrWhiteSpace(MiV))
                    { 
                        Aantal = MiV;
                        return 5;
                    }
                    else if (!string.IsNullOrWhiteSpace(MiT))
                    {
                        Aantal = MiT;
                        return 6;
                    }
                    else if (!string.IsNullOrWhiteSpace(MiN))
                    {
                        Aantal = MiN;
                        return 7;
                    }
                    else if (!string.IsNullOrWhiteSpace(AvV))
                    {
                        Aantal = AvV;
                        return 8;
                    }
                    else if (!string.IsNullOrWhiteSpace(AvT))
                    {
                        Aantal = AvT;
                        return 9;
                    }
                    else if (!string.IsNullOrWhiteSpace(AvN))
                    {
                        Aantal = AvN;
                        return 10;
                    }
                    else if (!string.IsNullOrWhiteSpace(Nacht))
                    {
                        Aantal = Nacht;
                        return 11;
                    }
                    // A return of 0 means no moment is filled. The filled moments map one to one
                    // onto columns 2 through 11.
                    return 0;
                }
        }
    }
}
