/*
 * Holds a Beschrijving text for a patient and inherits the patient id and the ToegelatenRollen
 * list.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class HydratatieToestand : IdentifiableEntityWithPatienAndAccessRights
    {
        [JsonPropertyName("beschrijving")]
        public string Beschrijving { get; set; }
    }
}
