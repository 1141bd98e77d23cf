/*
 * One log entry of a collecting run, kept in AppSession.Logs and swapped in by SetData.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
