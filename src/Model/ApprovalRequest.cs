using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// An operation that runs once it is approved
    /// </summary>
    [DataContract]
    public class ApprovalRequest
    {
    
        /// <summary>
        /// UUID of the approval request
        /// </summary>
        [DataMember(Name="request_id", EmitDefaultValue=false)]
        public string RequestId { get; set; }
        /// <summary>
        /// The app that asked for the operation
        /// </summary>
        [DataMember(Name="requester", EmitDefaultValue=false)]
        public string Requester { get; set; }
        /// <summary>
        /// The object that the operation acts on
        /// </summary>
        [DataMember(Name="subject", EmitDefaultValue=false)]
        public string Subject { get; set; }
        /// <summary>
        /// The apps that approved or denied the request
        /// </summary>
        [DataMember(Name="reviewers", EmitDefaultValue=false)]
        public List<string> Reviewers { get; set; }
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
        /// PENDING, APPROVED or DENIED
        /// </summary>
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalRequest" /> class.
        /// </summary>
        /// <param name="RequestId">UUID of the approval request.</param>
        /// <param name="Requester">The app that asked for the operation.</param>
        /// <param name="Subject">The object that the operation acts on.</param>
        /// <param name="Reviewers">The apps that approved or denied the request.</param>
        /// <param name="Method">HTTP method of the operation.</param>
        /// <param name="Operation">Path of the operation.</param>
        /// <param name="Body">Body of the operation.</param>
        /// <param name="Description">Description of the request.</param>
        /// <param name="Status">PENDING, APPROVED or DENIED.</param>
        public ApprovalRequest(string RequestId = default(string), string Requester = default(string), string Subject = default(string), List<string> Reviewers = default(List<string>), string Method = default(string), string Operation = default(string), Object Body = default(Object), string Description = default(string), string Status = default(string))
        {
            this.RequestId = RequestId;
            this.Requester = Requester;
            this.Subject = Subject;
            this.Reviewers = Reviewers;
            this.Method = Method;
            this.Operation = Operation;
            this.Body = Body;
            this.Description = Description;
            this.Status = Status;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ApprovalRequest {\n");
            sb.Append("  RequestId: ").Append(RequestId).Append("\n");
            sb.Append("  Requester: ").Append(Requester).Append("\n");
            sb.Append("  Subject: ").Append(Subject).Append("\n");
            sb.Append("  Reviewers: ").Append(Reviewers).Append("\n");
            sb.Append("  Method: ").Append(Method).Append("\n");
            sb.Append("  Operation: ").Append(Operation).Append("\n");
            sb.Append("  Body: ").Append(Body).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
