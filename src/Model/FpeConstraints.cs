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
    /// FpeConstraints
    /// </summary>
    [DataContract]
    public class FpeConstraints :  IEquatable<FpeConstraints>, IValidatableObject
    {
    
        /// <summary>
        /// Gets or Sets LuhnCheck
        /// </summary>
        [DataMember(Name="luhn_check", EmitDefaultValue=false)]
        public bool? LuhnCheck { get; set; }
        /// <summary>
        /// Gets or Sets NumGt
        /// </summary>
        [DataMember(Name="num_gt", EmitDefaultValue=false)]
        public int? NumGt { get; set; }
        /// <summary>
        /// Gets or Sets NumLt
        /// </summary>
        [DataMember(Name="num_lt", EmitDefaultValue=false)]
        public int? NumLt { get; set; }
        /// <summary>
        /// Gets or Sets NumNe
        /// </summary>
        [DataMember(Name="num_ne", EmitDefaultValue=false)]
        public int? NumNe { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FpeConstraints" /> class.
        /// </summary>
        /// <param name="LuhnCheck">LuhnCheck.</param>
        /// <param name="NumGt">NumGt.</param>
        /// <param name="NumLt">NumLt.</param>
        /// <param name="NumNe">NumNe.</param>
        public FpeConstraints(bool? LuhnCheck = default(bool?), int? NumGt = default(int?), int? NumLt = default(int?), int? NumNe = default(int?))
        {
            
            // Any mix of the four constraints may be given, including none. The values are stored
            // without checking that NumGt lies below NumLt or that NumNe falls between them.
            this.LuhnCheck = LuhnCheck;
            this.NumGt = NumGt;
            this.NumLt = NumLt;
            this.NumNe = NumNe;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class FpeConstraints {\n");
            // A null constraint prints as its label with nothing after it. A set LuhnCheck prints
            // as True or False.
            sb.Append("  LuhnCheck: ").Append(LuhnCheck).Append("\n");
            sb.Append("  NumGt: ").Append(NumGt).Append("\n");
            sb.Append("  NumLt: ").Append(NumLt).Append("\n");
            sb.Append("  NumNe: ").Append(NumNe).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Null constraints are omitted from the JSON. A LuhnCheck of false or a bound of 0 is
            // still written, because only null counts as default.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as FpeConstraints);
        }

        /// <summary>
        /// Returns true if FpeConstraints instances are equal
        /// </summary>
        /// <param name="other">Instance of FpeConstraints to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FpeConstraints other)
        {
            if (other == null)
                return false;

            // Lifted == on the nullables is true when both are null or both hold the same value,
            // so the Equals clause after it never changes the result.
            return 
                (
                    this.LuhnCheck == other.LuhnCheck ||
                    this.LuhnCheck != null &&
                    this.LuhnCheck.Equals(other.LuhnCheck)
                ) && 
                (
                    this.NumGt == other.NumGt ||
                    this.NumGt != null &&
                    this.NumGt.Equals(other.NumGt)
                ) && 
                (
                    this.NumLt == other.NumLt ||
                    this.NumLt != null &&
                    this.NumLt.Equals(other.NumLt)
                ) && 
                (
                    this.NumNe == other.NumNe ||
                    this.NumNe != null &&
                    this.NumNe.Equals(other.NumNe)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Null members add nothing, so {NumGt = 5} and {NumLt = 5} both hash to 41 * 59 +
                // 5 = 2424. With LuhnCheck = true and NumGt = 5, the hash is (41 * 59 + 1) * 59 +
                // 5 = 142785.
                int hash = 41;
                if (this.LuhnCheck != null)
                    hash = hash * 59 + this.LuhnCheck.GetHashCode();
                if (this.NumGt != null)
                    hash = hash * 59 + this.NumGt.GetHashCode();
                if (this.NumLt != null)
                    hash = hash * 59 + this.NumLt.GetHashCode();
                if (this.NumNe != null)
                    hash = hash * 59 + this.NumNe.GetHashCode();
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
            // The iterator is always empty, so the numeric bounds are never checked here.
            yield break;
        }
    }

}
