/*
 * Delegate that receives a NECOInputData value as its input data.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.IDM
{
    public delegate void InputDataEventType(NECOInputData inputDATA);
}
