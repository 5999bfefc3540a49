using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// The details of an account to create or update
    /// </summary>
    [DataContract]
    public class AccountRequest
    {
    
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
        /// Initializes a new instance of the <see cref="AccountRequest" /> class.
        /// </summary>
        /// <param name="Name">Name of the account.</param>
        /// <param name="Description">Description of the account.</param>
        public AccountRequest(string Name = default(string), string Description = default(string))
        {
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
            sb.Append("class AccountRequest {\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
