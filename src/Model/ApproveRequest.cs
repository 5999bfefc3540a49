using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// A request to approve an approval request
    /// </summary>
    [DataContract]
    public class ApproveRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApproveRequest" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public ApproveRequest()
        { }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ApproveRequest {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
