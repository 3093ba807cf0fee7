/*
 * Loads the accounting parameter record and a per-branch parameter record through InvokeBll, and
 * sends both back together to be saved. If the business layer reports that no record was found,
 * each loader returns a fresh record started with StartNewRecord, so the caller gets an object to
 * fill in instead of an empty result.
 */
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Accounting
{
    public class AccountingParametersUI : TSNECOUI<IFDOfAccountingParametersPOPS>
    {
        #region Data definition fields and parameters and Framework Controls

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Accounting.MUH_PARAM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(12, 45);
            }
        }

        #endregion Data definition fields and parameters and Framework Controls

        #region Methods

        public MUHAPRMDAL GetAccountingParameters()
        {
            MUHAPRMDAL paramDAL = InvokeBll(BusinessObjectTypeName, "GetAccountingParameters") as MUHAPRMDAL;

            // When nothing is stored yet, a new record is started so the screen can fill it in and
            // pass it to SaveAccountingParameters.
            if (!paramDAL.Found)
            {
                MUHAPRMDAL muparametreDAL = new MUHAPRMDAL();
                muparametreDAL.StartNewRecord();
                return muparametreDAL;
            }
            return paramDAL;
        }

        public ParamDAL GetParameters(short BranchCode)
        {
            // This call uses the common parameter catalog rather than this screen's own business
            // object, and is keyed by branch code.
            ParamDAL paramDAL = InvokeBll(Catalogs.DM.Core.Common.PARAM_DM, "GetRecord", BranchCode) as ParamDAL;

            if (!paramDAL.Found)
            {
                ParamDAL newParamDAL = new ParamDAL();
                newParamDAL.StartNewRecord();
                return newParamDAL;
            }
            return paramDAL;
        }

        public void SaveAccountingParameters(MUHAPRMDAL muprmDAL, ParamDAL prmDAL)
        {
            // Both records go to a single business call, so the accounting and branch parameters
            // are saved together; either may be a new record from the loaders above.
            InvokeBll(BusinessObjectTypeName, "SaveAccountingParameters", muprmDAL, prmDAL);
        }

        #endregion Methods
    }
}
