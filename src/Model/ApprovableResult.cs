using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// The answer of an approved operation
    /// </summary>
    [DataContract]
    public class ApprovableResult
    {
    
        /// <summary>
        /// HTTP status of the operation
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public int? Status { get; set; }
        /// <summary>
        /// Body of the operation's answer
        /// </summary>
        [DataMember(Name="body", EmitDefaultValue=false)]
        public Object Body { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovableResult" /> class.
        /// </summary>
        /// <param name="Status">HTTP status of the operation.</param>
        /// <param name="Body">Body of the operation's answer.</param>
        public ApprovableResult(int? Status = default(int?), Object Body = default(Object))
        {
            this.Status = Status;
            this.Body = Body;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ApprovableResult {\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
            sb.Append("  Body: ").Append(Body).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
