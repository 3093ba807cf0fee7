using Dorlevel.DAL.Common;


namespace Dorlevel.DAL.Core.Budget
{
}
