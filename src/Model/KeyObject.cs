using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using SwaggerDateConverter = Obvotor.SDKMS.Client.SwaggerDateConverter;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// A key held in AWS
    /// </summary>
    [DataContract]
    public class KeyObject
    {
    
        /// <summary>
        /// UUID of the key
        /// </summary>
        [DataMember(Name="kid", EmitDefaultValue=false)]
        public string Kid { get; set; }
        /// <summary>
        /// Name of the key
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }
        /// <summary>
        /// State of the key
        /// </summary>
        [DataMember(Name="state", EmitDefaultValue=false)]
        public string State { get; set; }
        /// <summary>
        /// Date on which a key pending deletion is deleted
        /// </summary>
        [DataMember(Name="deletion_date", EmitDefaultValue=false)]
        [JsonConverter(typeof(SwaggerDateConverter))]
        public DateTime? DeletionDate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyObject" /> class.
        /// </summary>
        /// <param name="Kid">UUID of the key.</param>
        /// <param name="Name">Name of the key.</param>
        /// <param name="State">State of the key.</param>
        /// <param name="DeletionDate">Date on which a key pending deletion is deleted.</param>
        public KeyObject(string Kid = default(string), string Name = default(string), string State = default(string), DateTime? DeletionDate = default(DateTime?))
        {
            this.Kid = Kid;
            this.Name = Name;
            this.State = State;
            this.DeletionDate = DeletionDate;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class KeyObject {\n");
            sb.Append("  Kid: ").Append(Kid).Append("\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  DeletionDate: ").Append(DeletionDate).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
