using System.Data;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database;


namespace Dorlevel.BLL.Core.Common
{
    /// <summary>
    /// ITemplateDesigner
    /// </summary>
    public interface ITemplateDesigner 
    {

        /// <summary>
        /// UI sınıf ismi.
        /// </summary>
        string GetUIClassTypeName();

        /// <summary>
        /// UI sınıfının assembly ismi.
        /// </summary>
        string GetUIClassAssemblyName();

        /// <summary>
        /// Persist sınıfının ismi
        /// </summary>
        string GetPersistTypeName();

        /// <summary>
        /// Persist sınıfının bulunduğu assembly ismi.
        /// </summary>
        string GetPersistAssemblyName();

        /// <summary>
        /// Sütün özellikleri.
        /// </summary>
        TemplateMemberPropertiesDAL [] GetMemberProperties(); 

        
        
        /// <summary>
        /// Form alanlarının hazırlanması.
        /// </summary>
        /// <param name="TemplateId"></param>
        object [] PrepareDocument(int TemplateId, DataTable ValuesTable);
    }

}
