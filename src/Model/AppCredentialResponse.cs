using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// The credential of an app
    /// </summary>
    [DataContract]
    public class AppCredentialResponse
    {
    
        /// <summary>
        /// UUID of the app
        /// </summary>
        [DataMember(Name="app_id", EmitDefaultValue=false)]
        public string AppId { get; set; }
        /// <summary>
        /// The app's secret
        /// </summary>
        [DataMember(Name="credential", EmitDefaultValue=false)]
        public string Credential { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppCredentialResponse" /> class.
        /// </summary>
        /// <param name="AppId">UUID of the app.</param>
        /// <param name="Credential">The app's secret.</param>
        public AppCredentialResponse(string AppId = default(string), string Credential = default(string))
        {
            this.AppId = AppId;
            this.Credential = Credential;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AppCredentialResponse {\n");
            sb.Append("  AppId: ").Append(AppId).Append("\n");
            sb.Append("  Credential: ").Append(Credential).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
