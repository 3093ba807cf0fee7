/*
 * Two kinds of reported condition: an error or an information notice.
 */
namespace Dorlevel.Installation
{
    public enum ExceptionType
    {
        Error,
        Inform
    }
}
