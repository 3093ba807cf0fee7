/*
 * Callback delegate types that take module-id and program-id event arguments.
 */
namespace Dorlevel.Core.UI
{
    public delegate void ModuleIdEvent(ModuleIdEventArgs args);

    public delegate void ProgramIdEvent(ProgramIdEventArgs args);
}
