/*
 * Tells whether the code runs as a console application or as a service.
 */
namespace Dorlevel.Windows.Service
{
    public enum RunningAsState { Console, Service };
}
