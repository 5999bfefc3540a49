using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// An account of the service
    /// </summary>
    [DataContract]
    public class Account
    {
    
        /// <summary>
        /// UUID of the account
        /// </summary>
        [DataMember(Name="acct_id", EmitDefaultValue=false)]
        public string AcctId { get; set; }
        /// <summary>
        /// Name of the account
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }
        /// <summary>
        /// Description of the account
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Account" /> class.
        /// </summary>
        /// <param name="AcctId">UUID of the account.</param>
        /// <param name="Name">Name of the account.</param>
        /// <param name="Description">Description of the account.</param>
        public Account(string AcctId = default(string), string Name = default(string), string Description = default(string))
        {
            this.AcctId = AcctId;
            this.Name = Name;
            this.Description = Description;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class Account {\n");
            sb.Append("  AcctId: ").Append(AcctId).Append("\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
