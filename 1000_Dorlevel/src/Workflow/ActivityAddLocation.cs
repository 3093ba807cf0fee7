/*
 * Position for a new activity: before or after the named activity.
 */
namespace Dorlevel.Workflow
{
    public enum ActivityAddLocation { BeforeActivity, AfterActivity }
}
