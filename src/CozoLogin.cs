/*
 * Plain holder of login context strings (Rol, Insz, Nihii, ZiekenhuisRiziv, ZiekenhuisNaam and
 * PatientInsz) with no JSON mapping or logic.
 */
namespace DorneNo.Model
{
    public class CozoLogin
    {
        public string Rol { get; set; }
        public string Insz { get; set; }
        public string Nihii { get; set; }
        public string ZiekenhuisRiziv { get; set; }
        public string ZiekenhuisNaam { get; set; }
        public string PatientInsz { get; set; }
    }
}
