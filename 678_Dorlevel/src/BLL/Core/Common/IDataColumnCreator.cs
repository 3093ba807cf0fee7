/*
 * Contract for turning a TemplateKey into a DataColumn; each implementation decides the column's
 * name, type and settings.
 */
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;


namespace Dorlevel.BLL.Core.Common
{
    public interface IDataColumnCreator
    {
        /// <param name="TKey"></param>
        DataColumn GetDataColumn(TemplateKey TKey);
    }
}
