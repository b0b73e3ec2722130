/*
 * Extends IdentifiableEntity with a PatientId, then extends that again with a list of allowed
 * roles.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public abstract class IdentifiableEntityWithPatienAndAccessRights : IdentifiableEntityWithPatient
    {
        /// <summary>
        /// Has no JsonPropertyName, so System.Text.Json uses the C# name unless a naming policy is
        /// configured.
        /// </summary>
        public string[] ToegelatenRollen { get; set; }
    }

    public abstract class IdentifiableEntityWithPatient : IdentifiableEntity
    {
        [JsonPropertyName("patientId")]
        public PatientId PatientId { get; set; }
    }
}
