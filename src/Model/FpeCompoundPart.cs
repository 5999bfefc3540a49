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
    /// FpeCompoundPart
    /// </summary>
    [DataContract]
    public class FpeCompoundPart :  IEquatable<FpeCompoundPart>, IValidatableObject
    {
    
        /// <summary>
        /// Gets or Sets Or
        /// </summary>
        [DataMember(Name="or", EmitDefaultValue=false)]
        public List<FpeDataPart> Or { get; set; }
        /// <summary>
        /// Gets or Sets Concat
        /// </summary>
        [DataMember(Name="concat", EmitDefaultValue=false)]
        public List<FpeDataPart> Concat { get; set; }
        /// <summary>
        /// Gets or Sets Multiple
        /// </summary>
        [DataMember(Name="multiple", EmitDefaultValue=false)]
        public FpeDataPart Multiple { get; set; }
        /// <summary>
        /// Gets or Sets MinRepetitions
        /// </summary>
        [DataMember(Name="min_repetitions", EmitDefaultValue=false)]
        public int? MinRepetitions { get; set; }
        /// <summary>
        /// Gets or Sets MaxRepetitions
        /// </summary>
        [DataMember(Name="max_repetitions", EmitDefaultValue=false)]
        public int? MaxRepetitions { get; set; }
        /// <summary>
        /// Gets or Sets Constraints
        /// </summary>
        [DataMember(Name="constraints", EmitDefaultValue=false)]
        public FpeConstraints Constraints { get; set; }
        /// <summary>
        /// Gets or Sets Preserve
        /// </summary>
        [DataMember(Name="preserve", EmitDefaultValue=false)]
        public bool? Preserve { get; set; }
        /// <summary>
        /// Gets or Sets Mask
        /// </summary>
        [DataMember(Name="mask", EmitDefaultValue=false)]
        public bool? Mask { get; set; }
        /// <summary>
        /// Gets or Sets MinLength
        /// </summary>
        [DataMember(Name="min_length", EmitDefaultValue=false)]
        public int? MinLength { get; set; }
        /// <summary>
        /// Gets or Sets MaxLength
        /// </summary>
        [DataMember(Name="max_length", EmitDefaultValue=false)]
        public int? MaxLength { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FpeCompoundPart" /> class.
        /// </summary>
        /// <param name="Or">Or.</param>
        /// <param name="Concat">Concat.</param>
        /// <param name="Multiple">Multiple.</param>
        /// <param name="MinRepetitions">MinRepetitions.</param>
        /// <param name="MaxRepetitions">MaxRepetitions.</param>
        /// <param name="Constraints">Constraints.</param>
        /// <param name="Preserve">Preserve.</param>
        /// <param name="Mask">Mask.</param>
        /// <param name="MinLength">MinLength.</param>
        /// <param name="MaxLength">MaxLength.</param>
        public FpeCompoundPart(List<FpeDataPart> Or = default(List<FpeDataPart>), List<FpeDataPart> Concat = default(List<FpeDataPart>), FpeDataPart Multiple = default(FpeDataPart), int? MinRepetitions = default(int?), int? MaxRepetitions = default(int?), FpeConstraints Constraints = default(FpeConstraints), bool? Preserve = default(bool?), bool? Mask = default(bool?), int? MinLength = default(int?), int? MaxLength = default(int?))
        {
            
            // All ten arguments default to null and none is checked, so a part may hold Or, Concat
            // and Multiple together, or none of them. The references are stored as given.
            this.Or = Or;
            this.Concat = Concat;
            this.Multiple = Multiple;
            this.MinRepetitions = MinRepetitions;
            this.MaxRepetitions = MaxRepetitions;
            this.Constraints = Constraints;
            this.Preserve = Preserve;
            this.Mask = Mask;
            this.MinLength = MinLength;
            this.MaxLength = MaxLength;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null member appends nothing, so its label is followed by an empty value. The lists
            // print through List's own ToString, which shows the type name rather than the
            // elements.
            var sb = new StringBuilder();
            sb.Append("class FpeCompoundPart {\n");
            sb.Append("  Or: ").Append(Or).Append("\n");
            sb.Append("  Concat: ").Append(Concat).Append("\n");
            sb.Append("  Multiple: ").Append(Multiple).Append("\n");
            sb.Append("  MinRepetitions: ").Append(MinRepetitions).Append("\n");
            sb.Append("  MaxRepetitions: ").Append(MaxRepetitions).Append("\n");
            sb.Append("  Constraints: ").Append(Constraints).Append("\n");
            sb.Append("  Preserve: ").Append(Preserve).Append("\n");
            sb.Append("  Mask: ").Append(Mask).Append("\n");
            sb.Append("  MinLength: ").Append(MinLength).Append("\n");
            sb.Append("  MaxLength: ").Append(MaxLength).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            // Every member sets EmitDefaultValue to false, so only null members are left out of
            // the JSON. A Preserve of false or a MinLength of 0 is still written, because only
            // null counts as default for these nullable types.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for any other type, so the typed overload returns false for
            // it.
            return this.Equals(obj as FpeCompoundPart);
        }

        /// <summary>
        /// Returns true if FpeCompoundPart instances are equal
        /// </summary>
        /// <param name="other">Instance of FpeCompoundPart to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(FpeCompoundPart other)
        {
            // A null argument is never equal, even when every member of this instance is null.
            if (other == null)
                return false;

            // Each member matches when both sides are null or both hold equal values. A null on
            // one side only fails that member. For the nullable ints and bools the lifted ==
            // already covers both cases. The lists must hold the same number of elements in the
            // same order.
            return 
                (
                    this.Or == other.Or ||
                    this.Or != null && other.Or != null &&
                    this.Or.SequenceEqual(other.Or)
                ) && 
                (
                    this.Concat == other.Concat ||
                    this.Concat != null && other.Concat != null &&
                    this.Concat.SequenceEqual(other.Concat)
                ) && 
                (
                    this.Multiple == other.Multiple ||
                    this.Multiple != null &&
                    this.Multiple.Equals(other.Multiple)
                ) && 
                (
                    this.MinRepetitions == other.MinRepetitions ||
                    this.MinRepetitions != null &&
                    this.MinRepetitions.Equals(other.MinRepetitions)
                ) && 
                (
                    this.MaxRepetitions == other.MaxRepetitions ||
                    this.MaxRepetitions != null &&
                    this.MaxRepetitions.Equals(other.MaxRepetitions)
                ) && 
                (
                    this.Constraints == other.Constraints ||
                    this.Constraints != null &&
                    this.Constraints.Equals(other.Constraints)
                ) && 
                (
                    this.Preserve == other.Preserve ||
                    this.Preserve != null &&
                    this.Preserve.Equals(other.Preserve)
                ) && 
                (
                    this.Mask == other.Mask ||
                    this.Mask != null &&
                    this.Mask.Equals(other.Mask)
                ) && 
                (
                    this.MinLength == other.MinLength ||
                    this.MinLength != null &&
                    this.MinLength.Equals(other.MinLength)
                ) && 
                (
                    this.MaxLength == other.MaxLength ||
                    this.MaxLength != null &&
                    this.MaxLength.Equals(other.MaxLength)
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
                // Seed 41 and multiplier 59 fold the members in declaration order. Null members
                // are skipped rather than hashed as zero. With only MinLength = 3 set, the result
                // is 41 * 59 + 3 = 2422. The lists fold in their elements the same way, so lists
                // with equal elements hash alike. Reordering these steps changes every hash value.
                int hash = 41;
                if (this.Or != null)
                    hash = hash * 59 + this.Or.Aggregate(41, (h, p) => h * 59 + (p?.GetHashCode() ?? 0));
                if (this.Concat != null)
                    hash = hash * 59 + this.Concat.Aggregate(41, (h, p) => h * 59 + (p?.GetHashCode() ?? 0));
                if (this.Multiple != null)
                    hash = hash * 59 + this.Multiple.GetHashCode();
                if (this.MinRepetitions != null)
                    hash = hash * 59 + this.MinRepetitions.GetHashCode();
                if (this.MaxRepetitions != null)
                    hash = hash * 59 + this.MaxRepetitions.GetHashCode();
                if (this.Constraints != null)
                    hash = hash * 59 + this.Constraints.GetHashCode();
                if (this.Preserve != null)
                    hash = hash * 59 + this.Preserve.GetHashCode();
                if (this.Mask != null)
                    hash = hash * 59 + this.Mask.GetHashCode();
                if (this.MinLength != null)
                    hash = hash * 59 + this.MinLength.GetHashCode();
                if (this.MaxLength != null)
                    hash = hash * 59 + this.MaxLength.GetHashCode();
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
            // No rule is enforced here, so validation always reports success. The length bounds
            // and repetition bounds are never compared with each other.
            yield break;
        }
    }

}
