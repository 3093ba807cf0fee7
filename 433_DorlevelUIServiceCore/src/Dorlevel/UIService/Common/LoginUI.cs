namespace Dorlevel.UIService.Common
{
    using Dorlevel.Catalog;
    using Dorlevel.Configuration;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.POPS.Common;
    using Dorlevel.WCF;
    using Dorlevel.WCF.DataCenter;

    /// <summary>
    /// TSEntityLists nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
	public abstract class LoginUI : NECOUI<LoginPOPS>
    {

        /// <summary>
        /// Read the companies list from the data center service.
        /// </summary>
        /// <returns></returns>
        public string[] GetCompanies(string appId)
        {
            // A new factory is created for each call. The using block disposes it even when
            // GetCompanyList throws, after the array is returned.
            using (DataCenterFactory dc = DataCenterFactory.CreateInstance())
            { return dc.Channel.GetCompanyList(appId); }
        }
    }
}
