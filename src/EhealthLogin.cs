/*
 * Plain holder of three login strings, two Ssin values and a Rol, with no JSON name attributes.
 */
namespace DorneNo.Model
{
    public class EhealthLogin
    {
        public string Ssin { get; set; }
        public string SsinPatient { get; set; }
        public string Rol { get; set; }
    }
}
