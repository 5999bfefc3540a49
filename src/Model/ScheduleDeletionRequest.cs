using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Obvotor.SDKMS.Model
{
    /// <summary>
    /// A request to schedule the deletion of a key
    /// </summary>
    [DataContract]
    public class ScheduleDeletionRequest
    {
    
        /// <summary>
        /// Days until the key is deleted
        /// </summary>
        [DataMember(Name="pending_window_in_days", EmitDefaultValue=false)]
        public int? PendingWindowInDays { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleDeletionRequest" /> class.
        /// </summary>
        /// <param name="PendingWindowInDays">Days until the key is deleted.</param>
        public ScheduleDeletionRequest(int? PendingWindowInDays = default(int?))
        {
            this.PendingWindowInDays = PendingWindowInDays;
        }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ScheduleDeletionRequest {\n");
            sb.Append("  PendingWindowInDays: ").Append(PendingWindowInDays).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
    }

}
