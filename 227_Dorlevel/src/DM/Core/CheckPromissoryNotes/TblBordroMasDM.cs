/*
 * Data managers for slip master records. TblBordroMasDM validates through TblBordroMasValidator
 * and narrows every select to the logged-on branch. UIBordroMasDM adds computed display columns
 * that turn stored codes into localized text: it loads the texts once in
 * DoBeginSetColumnRTMExpression and reads them by position in DoSetColumnRTMExpression. The
 * remaining classes only fix the DAL type for each slip variant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Ex/Remover
    /// </summary>
    public abstract partial class TblBordroMasDM<gtDAL>: WFDM<gtDAL> where gtDAL : TblBordroMasDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblBordroMasValidator<gtDAL>();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sqb"></param>
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
            // A PackageSegmentValue of "-1" adds no SUBE_KODU condition, so slips from all
            // branches are selected. Any other value is compared to SUBE_KODU as given.
            if(LogonDetail.currentLogonDetail.PackageSegmentValue != "-1")
                sqb.AddFilter(new SQLCondition("SUBE_KODU",
                    SQLOperator.Equal, LogonDetail.currentLogonDetail.PackageSegmentValue));
        }

    }

    /// <summary>
    /// 
    /// </summary>
    public class BordroMasDM : TblBordroMasDM<BordroMasDAL>
    {
        #region WFDM<BordroMasDAL> Members
        #endregion
    }
    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasDM<gtDAL> : TblBordroMasDM<gtDAL>
        where gtDAL : UIBordroMasDAL

    {
        #region Constructors
        #endregion

        #region RTM Expression Methods
        /// <summary>
        /// Holds the localized texts filled by DoBeginSetColumnRTMExpression. It stays null until
        /// then, so a matching column handled first would throw NullReferenceException.
        /// </summary>
        protected string[] values;
        /// <summary>
        /// 
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            // The order of this list fixes positions 0 to 12 that DoSetColumnRTMExpression reads,
            // so inserting or moving an entry shifts those indexes.
            List<Dorlevel.Core.LanguageResource> resources = new List<Dorlevel.Core.LanguageResource>();
            resources.Add(new Dorlevel.Core.LanguageResource(9, 1057));
            resources.Add(new Dorlevel.Core.LanguageResource(9, 1058));
            resources.Add(new Dorlevel.Core.LanguageResource(1558));
            resources.Add(new Dorlevel.Core.LanguageResource(1559));            
            resources.Add(new Dorlevel.Core.LanguageResource(0, 1106));
            resources.Add(new Dorlevel.Core.LanguageResource(0, 1107));
            resources.Add(new Dorlevel.Core.LanguageResource(0, 1108));
            resources.Add(new Dorlevel.Core.LanguageResource(0, 1109));
            resources.Add(new Dorlevel.Core.LanguageResource(1526));
            resources.Add(new Dorlevel.Core.LanguageResource(44, 1403));
            resources.Add(new Dorlevel.Core.LanguageResource(44, 1404));
            resources.Add(new Dorlevel.Core.LanguageResource(44, 1405));            
            resources.Add(new Dorlevel.Core.LanguageResource(1525));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
        }


        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // SlipTypeAsString maps the BORDROTIP values Received and Issued to values[0] and
            // values[1], with values[0] also passed as the last argument.
            if (dc.ColumnName.Equals("SlipTypeAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                string key = "BORDROTIP";
                int[] states = { (int)SlipType.Received, (int)SlipType.Issued };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, states, new string[]{values[0],values[1]}, values[0]); 

            }
            // SlipCompletedAsString maps the BORDROTAMAMLANDI chars 'E' and 'H' to values[2] and
            // values[3], with values[3] as the last argument.
            if (dc.ColumnName.Equals("SlipCompletedAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                string key = "BORDROTAMAMLANDI"; 
                char[] states = { 'E', 'H' };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, states, new string[] { values[2], values[3] }, values[3] ); 
            }
            // ModuleNoAsString maps MODULNO 7, 8, 9 and 10 to values[4] through values[7], so, for
            // example, 9 gives values[6].
            if (dc.ColumnName.Equals("ModuleNoAsString",StringComparison.InvariantCultureIgnoreCase))
            {
                string key = "MODULNO";
                int[] states = { 7, 8, 9, 10 };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, states, new string[] 
                { values[4], values[5], values[6],values[7] }, values[4]);

            }
            // PlaceCodeAsString maps SC_YERI 'T', 'E', 'C', 'P' and 'I' to values[8] through
            // values[12], so 'P' gives values[11], which is also the last argument.
            if (dc.ColumnName.Equals("PlaceCodeAsString", StringComparison.InvariantCultureIgnoreCase))
            {                
                string key = "SC_YERI";
                char[] states = { 'T', 'E', 'C', 'P', 'I' };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(key, states, 
                    new string[] { values[8], values[9], values[10],values[11],values[12] }, values[11] ); 
            }
            // Column names are compared ignoring case, and any column not matched above is left to
            // the base class.
            return base.DoSetColumnRTMExpression(dc);

        }
        #endregion
    }

    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasMcekReceivedDM : UIBordroMasDM<UIBordroMasMcekReceivedDAL>
    { }
    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasMcekIssuedDM : UIBordroMasDM<UIBordroMasMcekIssuedDAL>
    { }
    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasMsenReceivedDM : UIBordroMasDM<UIBordroMasMsenReceivedDAL>
    { }
    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasMsenIssuedDM : UIBordroMasDM<UIBordroMasMsenIssuedDAL>
    { }
    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasBcekIssuedDM : UIBordroMasDM<UIBordroMasBcekIssuedDAL>
    { }
    /// <summary>
    /// 
    /// </summary>
    public class UIBordroMasBsenIssuedDM : UIBordroMasDM<UIBordroMasBsenIssuedDAL>
    { }
}
