using System;

namespace Obvotor.SDKMS.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets the default Configuration, used by an API class made without one.
        /// </summary>
        public static Configuration Default { get; set; } = new Configuration();

        /// <summary>
        /// Gets or sets the base path of the service.
        /// </summary>
        public string BasePath { get; set; } = "http://localhost:5000";

        /// <summary>
        /// Gets or sets the access token; when set, every call sends it as a Bearer token.
        /// </summary>
        public string AccessToken { get; set; }
    }
}
