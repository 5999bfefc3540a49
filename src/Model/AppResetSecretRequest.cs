using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// A request to regenerate an app's API key
    /// </summary>
    [DataContract]
    public class AppResetSecretRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppResetSecretRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public AppResetSecretRequest()
        { }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AppResetSecretRequest {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
