/*
 * Loads settings once from the embedded resource DorneNo.Model.Config.json and exposes them
 * through the static Current property. The first read of Current calls CreateInstance, which gets
 * the text from ReadAsString, deserializes it with Newtonsoft.Json and stores the result in
 * _instance. Later reads return that same object, and OidcConfiguration receives the file's Oidc
 * section.
 */
using Newtonsoft.Json;
using System.IO;
using System.Reflection;

namespace DorneNo.Model
{
    public class Configuration
    {
        public string UnsecuredBaseUrl { get; set; }
        public string BaseUrl { get; set; }
        public string MijnTvpBaseUrl { get; set; }
        public double AttachmentSize { get; set; }
        public string Auth { get; set; }
        public string CozoUrl { get; set; }
        public string HelpUrl { get; set; }
        public string DisclaimerUrl { get; set; }
        public bool IsInDemoMode { get; set; }
        public string OidcRedirectUrl { get; set; }
        public string OidcAuthorityUri { get; set; }
        public string OidcClientId { get; set; }
        public string OidcScope { get; set; }
        public string AppCenterDroidKey { get; set; }
        public string AppCenterIosKey { get; set; }
        public string[] Roles { get; set; }
        public OidcConfiguration Oidc { get; set; }

        private static Configuration _instance;

        /// <summary>
        /// The ?? check means the file is parsed only while _instance is null; CreateInstance also
        /// assigns _instance itself before returning it.
        /// </summary>
        public static Configuration Current => _instance ?? (_instance = CreateInstance());

        private Configuration()
        {

        }

        private static Configuration CreateInstance()
        {
            _instance = JsonConvert.DeserializeObject<Configuration>(ReadAsString("Config.json"));
            return _instance;
        }

        private static string ReadAsString(string filename)
        {
            // The resource name is the fixed prefix plus filename, so Config.json must be embedded
            // as exactly "DorneNo.Model.Config.json". Otherwise the stream is null and the
            // StreamReader constructor throws ArgumentNullException.
            using (var stream = typeof(Configuration).GetTypeInfo().Assembly.GetManifestResourceStream("DorneNo.Model." + filename))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
        public class OidcConfiguration
        {
            public string DiscoveryDocument { get; set; }
            public string PostLogoutRedirectUri { get; set; }
            public string Authority { get; set; }
            public string RequestedScopes { get; set; }
            public string ClientId { get; set; }
            public string ServerRedirectUri { get; set; }
            public string MobileRedirectUri { get; set; }
            public string EndpointForRefresh { get; set; }
        }
    }
}
