using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// The details of an approval request to create
    /// </summary>
    [DataContract]
    public class ApprovalRequestRequest
    {
    
        /// <summary>
        /// HTTP method of the operation
        /// </summary>
        [DataMember(Name="method", EmitDefaultValue=false)]
        public string Method { get; set; }
        /// <summary>
        /// Path of the operation
        /// </summary>
        [DataMember(Name="operation", EmitDefaultValue=false)]
        public string Operation { get; set; }
        /// <summary>
        /// Body of the operation
        /// </summary>
        [DataMember(Name="body", EmitDefaultValue=false)]
        public Object Body { get; set; }
        /// <summary>
        /// Description of the request
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalRequestRequest" /> class.
        /// </summary>
        /// <param name="Method">HTTP method of the operation.</param>
        /// <param name="Operation">Path of the operation.</param>
        /// <param name="Body">Body of the operation.</param>
        /// <param name="Description">Description of the request.</param>
        public ApprovalRequestRequest(string Method = default(string), string Operation = default(string), Object Body = default(Object), string Description = default(string))
        {
            this.Method = Method;
            this.Operation = Operation;
            this.Body = Body;
            this.Description = Description;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ApprovalRequestRequest {\n");
            sb.Append("  Method: ").Append(Method).Append("\n");
            sb.Append("  Operation: ").Append(Operation).Append("\n");
            sb.Append("  Body: ").Append(Body).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
