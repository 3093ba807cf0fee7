/*
 * Generic delegate that receives input data of any type.
 */
namespace Dorlevel.IDM
{
    public delegate void IDMEventType<gtInputData>(gtInputData inputDATA);
}
