/*
 * Plain holder of five login strings with no JSON name attributes, so System.Text.Json would use
 * the C# property names as they stand.
 */
namespace DorneNo.Model
{
    public class EmdLogin
    {
        public string Rol { get; set; }
        public string Id { get; set; }
        public string Nihii { get; set; }
        public string Insz { get; set; }
        public string PatientInsz { get; set; }
    }
}
