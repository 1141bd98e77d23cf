/*
 * One collected result, kept in AppSession.Results and swapped in by SetData.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
