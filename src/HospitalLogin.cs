/*
 * Carries the Rol, Insz, Nihii and ZiekenhuisNaam values of a hospital login plus a PatientInsz,
 * with no JSON attributes.
 */
namespace DorneNo.Model
{
    public class HospitalLogin
    {
        public string Rol { get; set; }
        public string Insz { get; set; }
        public string Nihii { get; set; }
        public string ZiekenhuisNaam { get; set; }
        public string PatientInsz { get; set; }
    }
}
