using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// The details of an app to create or update
    /// </summary>
    [DataContract]
    public class AppRequest
    {
    
        /// <summary>
        /// Name of the app
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }
        /// <summary>
        /// Description of the app
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }
        /// <summary>
        /// UUIDs of the groups the app belongs to
        /// </summary>
        [DataMember(Name="groups", EmitDefaultValue=false)]
        public List<string> Groups { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppRequest" /> class.
        /// </summary>
        /// <param name="Name">Name of the app.</param>
        /// <param name="Description">Description of the app.</param>
        /// <param name="Groups">UUIDs of the groups the app belongs to.</param>
        public AppRequest(string Name = default(string), string Description = default(string), List<string> Groups = default(List<string>))
        {
            this.Name = Name;
            this.Description = Description;
            this.Groups = Groups;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AppRequest {\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  Description: ").Append(Description).Append("\n");
            sb.Append("  Groups: ").Append(Groups).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
