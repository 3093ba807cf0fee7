using System;
using System.Data;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.BLL;
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Common;
using Dorlevel.BLL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages.Globals;


namespace Dorlevel.DM.Core.CRM
{
	/// <summary>
	/// Base DataManager class for all the UICRMAnkSabit derived entities.
	/// </summary>
	/// <typeparam name="gtDAL">Produces the UICRMANKSABITDAL or the derived entities classes for generics.</typeparam>
	public abstract class UICRMAnkSabitBaseDM<gtDAL> : Dorlevel.DM.Core.CRM.TBLCRMAnkSabitDM<gtDAL>
		where gtDAL : UICRMANKSABITDAL, new()
	{

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            ///////////////////////////////////////////////////////////////////////
            //
            // Set SurveyStatus
            // 
            if (dc.ColumnName.Equals("STATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                string[] langResStr = LanguageContext.GetResources(LogonDetail.currentLogonDetail,StatusLangResources());
                // The final argument is langResStr[2], the same text given for U.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new string[] { "A", "I", "U" },
                                                           langResStr, langResStr[2]);
            }


            return base.DoSetColumnRTMExpression(dc);
        }

        private List<LanguageResource> StatusLangResources()
        {
            //Setting resource codes for status.
            return new List<LanguageResource>(new LanguageResource[] {  new LanguageResource(42, 10),
																        new LanguageResource(42, 1137),
																        new LanguageResource(42, 1138)});
        }
	}
}
