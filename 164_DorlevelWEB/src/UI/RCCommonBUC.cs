namespace Dorlevel.WEB.UI
{
/// <summary>
/// Business user control shared by every page of the session (footer, menus, error and validation
/// panels): it carries the common program and module ids, so it runs under any module and program.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public class RCCommonBUC : RCBusinessUserControl
{
}
}
