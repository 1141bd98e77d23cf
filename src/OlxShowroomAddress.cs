/*
 * Holds a showroom address as received in JSON; every field, coordinates included, stays a string.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// Capitalized unlike its siblings; Json.NET's default name matching ignores case when
        /// binding it.
        /// </summary>
        public string Pincode { get; set; }

        public string addressLine1 { get; set; }

        public string addressLine2 { get; set; }

        public string locality { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        public string latitude { get; set; }

        public string longitude { get; set; }

        public OlxShowroomAddress()
        {
        }
    }
}
