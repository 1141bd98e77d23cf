/*
 * Wraps a marketplace user's data in a single data property.
 */
using Newtonsoft.Json;
namespace Obsalin
{public class OlxUser
    {
        public OlxUserData  data { get; set; }
    }
       
}
