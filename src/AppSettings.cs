/*
 * The settings of a collecting run, handed to AppSession and kept as its Cfg.
 */
namespace Obsalin
{
    public class AppSettings
    {
    }
}
