using Newtonsoft.Json.Converters;

namespace Obvotor.SDKMS.Client
{
    /// <summary>
    /// Reads and writes a date as the full-date form yyyy-MM-dd
    /// </summary>
    public class SwaggerDateConverter : IsoDateTimeConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SwaggerDateConverter" /> class.
        /// </summary>
        public SwaggerDateConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
