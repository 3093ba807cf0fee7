/*
 * Registration screen for chart-of-accounts entries that answers questions about codes and levels
 * through InvokeBll calls. The level count and the level widths it returns have the shape
 * AccountingCodeParser takes as levelCount and levels. Each method converts or casts the business
 * result straight to its expected type.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Accounting
{
    public class MuPlanRegistrationUI : TSNECOUI<MuPlanRegistrationPOPS>
    {
        #region Data definition fields and parameters and Framework Controls

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Accounting.MUPLANEDM;
            }
        }
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(4, 17);
            }
        }

        /// <summary>
        /// Base keys are added first and Core.FXAccountingSupport after them, so this screen loads
        /// that parameter along with the inherited ones.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);

            list.Add("Core.FXAccountingSupport");
        }
        #endregion Data definition fields and parameters and Framework Controls

        #region Methods

        public bool CodeExist(string accountingCode)
        { 
            // Unlike the other methods, this one calls the MUPLAN business object instead of this
            // screen's MUPLANEDM.
            return (bool)InvokeBll(Catalogs.DM.Core.Accounting.MUPLAN, "CodeExist", accountingCode);
        }

        public bool LevelControlExists()
        {
            // Convert.ToBoolean and Convert.ToInt32 turn a null result into false and 0, whereas
            // the unboxing casts to bool and the enum types throw on null.
            return Convert.ToBoolean(InvokeBll(this.BusinessObjectTypeName, "LevelControlExists"));
        }


        public int GetLevelCount()
        {
            return Convert.ToInt32(InvokeBll(this.BusinessObjectTypeName, "GetLevelCount"));
        }

        public int[] GetLevels()
        {
            // The array is cast directly, so a null result is passed through as null.
            return (int[])InvokeBll(this.BusinessObjectTypeName, "GetLevels");
        }

        public AccountKind GetAccountKind(string accountCode)
        {
            return (AccountKind)InvokeBll(this.BusinessObjectTypeName, "GetAccountKind", accountCode);
        }

        public AccountType GetAccountType(string accountCode)
        {
            return (AccountType)InvokeBll(this.BusinessObjectTypeName, "GetAccountType", accountCode);
        }

        public WorkingType GetAccountWorkingType(string accountCode)
        {
            return (WorkingType)InvokeBll(this.BusinessObjectTypeName, "GetAccountWorkingType", accountCode);
        }
        #endregion Methods

    }
}
