/*
 * Delegate for a handler that receives a filled buffer array of any type.
 */
namespace Dorlevel.BLL
{
    public delegate void OnBufferExceeded<gtData>(gtData[] buffer);
}
