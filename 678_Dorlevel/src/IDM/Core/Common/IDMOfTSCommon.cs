/*
 * Abstract generic base that ties FilterInputDataManager to filter types derived from
 * TSInputFilterData.
 */
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.IDM.Core.Common
{
    public abstract class IDMOfTSCommon<gtTSInputFilterData> : FilterInputDataManager<gtTSInputFilterData> 
        where gtTSInputFilterData : TSInputFilterData
    {
        protected IDMOfTSCommon()
        {
        }
    }
}
