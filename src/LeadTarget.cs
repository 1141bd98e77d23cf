/*
 * One target of a collecting run, kept in AppSession.Targets.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
