using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SwaggerDateConverter = Obvotor.SDKMS.Client.SwaggerDateConverter;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// FpeConstraintsApplicabilitySubparts
    /// </summary>
    [DataContract]
    public class FpeConstraintsApplicabilitySubparts :  IEquatable<FpeConstraintsApplicabilitySubparts>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FpeConstraintsApplicabilitySubparts" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public FpeConstraintsApplicabilitySubparts()
        { }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // With no data members, the text is only the class header and closing brace, the same
            // for every instance.
            var sb = new StringBuilder();
            sb.Append("class FpeConstraintsApplicabilitySubparts {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // No member carries a DataMember attribute, so the JSON is always an empty object.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A null or an object of another type becomes null through the as cast, and that gives
            // false.
            return this.Equals(obj as FpeConstraintsApplicabilitySubparts);
        }

        /// <summary>
        /// Returns true if FpeConstraintsApplicabilitySubparts instances are equal
        /// </summary>
        /// <param name="other">Instance of FpeConstraintsApplicabilitySubparts to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FpeConstraintsApplicabilitySubparts other)
        {
            if (other == null)
                return false;

            return true;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Every instance hashes to 41, so all instances fall into one hash bucket.
                int hash = 41;
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // There are no members to check, so validation always succeeds.
            yield break;
        }
    }

}
