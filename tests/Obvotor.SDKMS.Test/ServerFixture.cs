using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Obvotor.SDKMS.Client;
using Xunit;

namespace Obvotor.SDKMS.Test
{
    /// <summary>
    /// Starts a stand-in server on 127.0.0.1 with a free port for one test class
    /// </summary>
    public class ServerFixture : IAsyncLifetime
    {
        private WebApplication app;

        /// <summary>
        /// Gets the address that the stand-in listens on
        /// </summary>
        public string BasePath { get; private set; }

        /// <summary>
        /// Returns a configuration for the stand-in, sending the given access token
        /// </summary>
        public Configuration Configuration(string accessToken = null)
        {
            return new Configuration { BasePath = BasePath, AccessToken = accessToken };
        }

        public async Task InitializeAsync()
        {
            app = SdkmsServer.Server.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            await app.StartAsync();
            BasePath = app.Urls.First();
        }

        public async Task DisposeAsync()
        {
            await app.DisposeAsync();
        }
    }
}
