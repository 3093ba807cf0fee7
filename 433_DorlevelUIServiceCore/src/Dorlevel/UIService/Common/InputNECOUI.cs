/*
 * Adds no members; it pairs the parameter set type with its input data type for the filter screens
 * built on it.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Common;

namespace Dorlevel.UIService.Common
{
    public abstract class InputNECOUI<gtInputPOPS, gtInputData>:NECOUI<gtInputPOPS>
        where gtInputPOPS : InputPOPS<gtInputData> where gtInputData : NECOInputData
    {
    }
}
