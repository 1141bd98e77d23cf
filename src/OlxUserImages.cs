/*
 * One profile image entry, deserialized into the OlxUserData.images array.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        public string external_id { get; set; }

        public int height { get; set; }

        public long id { get; set; }

        public string url { get; set; }

        public OlxUserImages()
        {

        }
    }
}
