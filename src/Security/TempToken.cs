/*
 * Plain holder of a URI, an access token, a temporary role and a central id, with no JSON mapping.
 */
namespace DorneNo.Model.Security
{
    public class TempToken
    {
        public string Uri { get; set; }
        public string AccessToken { get; set; }
        public string TempRole { get; set; }
        public string CentraalId { get; set; }
    }
}
