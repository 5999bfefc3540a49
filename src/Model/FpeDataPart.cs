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
    /// FpeDataPart
    /// </summary>
    [DataContract]
    public class FpeDataPart :  IEquatable<FpeDataPart>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FpeDataPart" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        public FpeDataPart()
        { }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The text holds only the header and closing brace, so parts nested in FpeCompoundPart
            // print no detail.
            var sb = new StringBuilder();
            sb.Append("class FpeDataPart {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // With no data members, the JSON is always an empty object, including where it sits
            // inside Or, Concat or Multiple.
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
            return this.Equals(obj as FpeDataPart);
        }

        /// <summary>
        /// Returns true if FpeDataPart instances are equal
        /// </summary>
        /// <param name="other">Instance of FpeDataPart to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FpeDataPart other)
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
                // Every instance hashes to 41. FpeCompoundPart folds in this same value for
                // Multiple whenever Multiple is set.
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
