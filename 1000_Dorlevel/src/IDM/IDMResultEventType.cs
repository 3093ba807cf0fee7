/*
 * Delegate receiving a result together with the input data it came from.
 */
namespace Dorlevel.IDM
{
    public delegate void IDMResultEventType<gtInputData, gtResultData>(gtResultData result, gtInputData inputDATA);
}
