/*
 * Adds localized text columns to the check and promissory note list views.
 * DoBeginSetColumnRTMExpression loads sixteen language resources into fvalues in one call.
 * DoSetColumnRTMExpression maps the single-character codes in SC_YERI, SC_SONDUR, AS_C and
 * CLC_SC_VERILENTIP to slices of that array. Unlike the budget views, resources are both collected
 * and fetched in this class, so subclasses need no fetch of their own.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public abstract class UICekSenBaseDM<gtDAL> : CekSenBaseDM<gtDAL> where gtDAL : UICekSenBaseDAL
    {
        protected string[] fvalues;
        protected List<LanguageResource> Resources;
        #region Column RTM
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            // A new list is made on each call, so fvalues always holds exactly these sixteen
            // entries, at indexes 0 to 15.
            Resources = new List<LanguageResource>();
            Resources.Add(new LanguageResource(779));
            Resources.Add(new LanguageResource(1526));
            Resources.Add(new LanguageResource(44, 1403));
            Resources.Add(new LanguageResource(44, 1404));
            Resources.Add(new LanguageResource(44, 1405));
            Resources.Add(new LanguageResource(1525));
            Resources.Add(new LanguageResource(779));
            Resources.Add(new LanguageResource(44, 1406));
            Resources.Add(new LanguageResource(44, 1407));
            Resources.Add(new LanguageResource(11, 1664));
            Resources.Add(new LanguageResource(9, 556));
            Resources.Add(new LanguageResource(9, 588));
            Resources.Add(new LanguageResource(9, 548));
            Resources.Add(new LanguageResource(322));
            Resources.Add(new LanguageResource(334));
            Resources.Add(new LanguageResource(9, 1068));            
            fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, Resources);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {

            //PlaceCodeAsStringColumn = {DSIMDataSet.UIBCek.PlaceCodeAsStringColumn} 
            if (dc.ColumnName.Equals("PlaceCodeAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("SC_YERI", new char[] { 'H', 'T', 'E', 'C', 'P', 'I' }
                , new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3], fvalues[4], fvalues[5] }, fvalues[0]);
            }
            //StatusAsStringColumn = {DSIMDataSet.UIBCek.StatusAsStringColumn} 
            if (dc.ColumnName.Equals("StatusAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("SC_SONDUR", new char[] { 'H', 'O', 'B', 'P', 'I' }
                , new string[] { fvalues[6], fvalues[7], fvalues[8], fvalues[9], fvalues[10] }, fvalues[6]);
            }
            #region (E) Encashment Remittance
            // 'A' pairs with fvalues[11] and 'C' with fvalues[12]. The fallback is fvalues[12], so
            // any other code shows the same text as 'C'.
            if (dc.ColumnName.Equals("RTM_AS_C", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("AS_C", new Char[] { 'A', 'C' }
                    , new String[] { fvalues[11], fvalues[12] }, fvalues[12]);
            #endregion

            #region (F) Issuing Type
            // C, M and B pair with fvalues[13] to fvalues[15]. Any other code shows an empty
            // string.
            if (dc.ColumnName.Equals("RTM_CLC_SC_VERILENTIP", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CLC_SC_VERILENTIP", new Char[] { 'C', 'M', 'B' }
                    , new String[] { fvalues[13], fvalues[14], fvalues[15] }, "");
            #endregion

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion
    }

    public class UIBCekDM : UICekSenBaseDM<UIBCekDAL>
    {
    }
}
