/*
 * Delegate types for wizard navigation button clicks, plus an enum naming those buttons. Help has
 * no matching delegate.
 */
namespace Dorlevel.Installation.UserInterface
{
    public delegate void BackClickHanler(object sender, object eventAgrs);
    public delegate void CancelClickHanler(object sender, object eventAgrs);
    public delegate void NextClickHanler(object sender, object eventAgrs);
    public delegate void OKClickHanler(object sender, object eventAgrs);

    public enum WizardNavigationButtonType
    {
        Next,
        Back,
        Cancel,
        OK,
        Help
    }
}
