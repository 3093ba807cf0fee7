using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    /*
    Bütçe Bileşeni Ee UI Sınıflarının Datamanager Altyapı Sınıf Gövdesi. UI sınıfının 
    dataset ve veriokuma katmanlarının  kullanılacağı örnek bir Datamanager sınıfı.
    */
    public class UIButceBilesenMasDM : NECODMReadOnly<UIButceBilesenMasDAL>
    {
        /// <summary>
        /// DoSetColumnRTMExpression reads this array by index, so it can only be used after
        /// DoBeginSetColumnRTMExpression has filled it.
        /// </summary>
        private string[] values;

        #region Status Runtime Expression
        /// <summary>
        /// "Status" parametresinin kolon ve run time expression'ını ekler.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            /*
            LanguageResource[45, 288]= "Aktif",
            LanguageResource[45, 362]= "Gelecek",
            LanguageResource[45, 291]= "Eski"
             */
            List<LanguageResource> lresources = new List<LanguageResource>();
            // The order of these three entries fixes the indices: the first lands in values[0],
            // the second in values[1], the third in values[2]. ComponentStatus.None shows an empty
            // string, Preparing, Prepared and Locked show values[0], values[1] and values[2], and any other
            // code falls back to values[0].
            lresources.Add(new LanguageResource(45, 288));
            lresources.Add(new LanguageResource(45, 362));
            lresources.Add(new LanguageResource(45, 291));

            // Resolved once per expression setup against the current logon detail; the same three
            // texts are then used for every row.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lresources);
        }

        /// <summary>
        ///   "StatusAsString" kolonu için run time expression atar.
        /// </summary>
        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            //"StatusAsString" parametresi için expression eklenmektedir.
            if (dc.ColumnName.Equals("STATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Durum 
                return RTMColumnExpressionAttribute.GetKeyValueExpression(/* key column */ "ComponentStatus", /* key values */ new int[] { (int)ComponentStatus.None, (int)ComponentStatus.Preparing, (int)ComponentStatus.Prepared, (int)ComponentStatus.Locked }, /* output values */ new string[] { String.Empty, values[0], values[1], values[2] }, /* default value */ values[0]);
            }
            
            //inherited
            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion

        /// <summary>
        /// Parent Component Name değeri döner.
        /// </summary>
        public string getParentName(int IncKeyNo)
        {
            //First grab this component
            
            UIButceBilesenMasDAL dal = this.getComponentById(IncKeyNo);
            //Return Parent name
            return dal.ParentComponentName;

        }

        /// <summary>
        /// BUTCE_ID ile kayıt getirir.
        /// </summary>
        public UIButceBilesenMasDAL getComponentById(int IncKeyNo)
        {
            // Looks the component up by primary key only; the budget plays no part here, unlike
            // GetComponentByCode.
            return base.fillByPKValues(IncKeyNo);
        }

        /// <summary>
        /// Bileşen kodu ile butceye ait bilesen getirir.
        /// </summary>
        /// <param name="BudgetId"></param>
        /// <param name="ComponentCode"></param>
        /// <returns></returns>
        public UIButceBilesenMasDAL GetComponentByCode(int BudgetId, string ComponentCode)
        {
            using(SelectQueryBuilder builder = base.GetNewSelectQueryBuilder(false))
            {
                // The two conditions are ANDed, so a component code is matched only inside the
                // given budget and the same code under another budget is never returned.
                builder.AddFilter(new SQLAndGroup(new SQLCondition("BUTCE_ID", SQLOperator.Equal, BudgetId), new SQLCondition("BILESEN_KODU", SQLOperator.Equal, ComponentCode)));

                return base.FillBySelectQueryBuilder(builder);
            }
        }
    }

    /// <summary>
    /// Bütçe bileşen harekettlerinin borçlu borçlu dağılımını raporlamak için vb.. için kullanılan
    /// ve bütçe bileşen bilgilerinin composite olarak getirildiği sınıf.
    /// </summary>
    public class UIButceBilesenBilgiDM : NECODMReadOnly<UIButceBilesenBilgiDAL>
    {
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and read by index in DoSetColumnRTMExpression,
        /// so the begin hook has to run first.
        /// </summary>
        private string[] values;

        #region Status Runtime Expression
        /// <summary>
        /// Durum ve tip kolonlarının run time expression'ları için dil kaynaklarını yükler.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> lresources = new List<LanguageResource>();

            // values[i] is the i-th resource added here, values[0] to values[21]. The expressions
            // pick them by index: BUTCE_DURUMU uses 5, 0, 3, 4, 2; DONEMTIPI uses 5 to 10;
            // BILESEN_TIPI uses 5, 11, 12; BILESEN_DURUMU uses 5, 0, 1, 2; BUTCE_BILESEN_TIPI uses
            // 5, 17, 18, 19, 21, 20. Any insert or reorder here must renumber all of them.
            lresources.Add(new LanguageResource(45, 288));
            lresources.Add(new LanguageResource(45, 362));
            lresources.Add(new LanguageResource(45, 291));
            lresources.Add(new LanguageResource(45, 289));            
            lresources.Add(new LanguageResource(45, 290));
            // values[5] is the text for every None key and the default for every column except the
            // budget status, which defaults to values[0].
            lresources.Add(new LanguageResource(45, 320));
            lresources.Add(new LanguageResource(45, 315));
            lresources.Add(new LanguageResource(45, 316));
            lresources.Add(new LanguageResource(45, 317));
            lresources.Add(new LanguageResource(45, 318));
            // Built with a single id, unlike its neighbours; it sits at values[10], the text for
            // BudgetTermType.Custom.
            lresources.Add(new LanguageResource(50));
            lresources.Add(new LanguageResource(45, 753));
            lresources.Add(new LanguageResource(45, 754));
            lresources.Add(new LanguageResource(42, 2));
            lresources.Add(new LanguageResource(45, 297));
            lresources.Add(new LanguageResource(45, 298));
            lresources.Add(new LanguageResource(45, 299));
            lresources.Add(new LanguageResource(45, 358));
            lresources.Add(new LanguageResource(45, 359));
            lresources.Add(new LanguageResource(45, 360));
            // values[20] and values[21] both serve BudgetComponentType.Other; the key list names
            // values[21] first, so that text is the one shown.
            lresources.Add(new LanguageResource(45, 611));
            lresources.Add(new LanguageResource(1488));            
            
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lresources);
        }

        /// <summary>
        ///   "StatusAsString" kolonu için run time expression atar.
        /// </summary>
        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            //"StatusAsString" parametresi için expression eklenmektedir.
            if(dc.ColumnName.Equals("BUDGETSTATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Durum
                return RTMColumnExpressionAttribute.GetKeyValueExpression("BUTCE_DURUMU", new int[] { (int)BudgetStatus.None, (int)BudgetStatus.Active, (int)BudgetStatus.Preparing, (int)BudgetStatus.Revised, (int)BudgetStatus.Locked }, new string[] { values[5], values[0], values[3], values[4], values[2] }, values[0]);
            }else if (dc.ColumnName.Equals("TERMTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Dönem Tipi..
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DONEMTIPI", new byte[]{(byte)BudgetTermType.None,(byte)BudgetTermType.Weekly,(byte)BudgetTermType.Monthly,(byte)BudgetTermType.Quarterly, (byte)BudgetTermType.Yearly,(byte)BudgetTermType.Custom},new string[]{values[5],values[6],values[7],values[8],values[9],values[10]}, values[5]);
            }else if (dc.ColumnName.Equals("COMPTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Bileşen Tipi
                return RTMColumnExpressionAttribute.GetKeyValueExpression("BILESEN_TIPI", new byte[] { (byte)ComponentType.None, (byte)ComponentType.Group, (byte)ComponentType.Subsidiary }, new string[] { values[5], values[11], values[12] },values[5]);
            }else if (dc.ColumnName.Equals("COMPSTATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Durum
                return RTMColumnExpressionAttribute.GetKeyValueExpression("BILESEN_DURUMU", new byte[] {(byte)ComponentStatus.None, (byte)ComponentStatus.Preparing, (byte)ComponentStatus.Prepared, (byte)ComponentStatus.Locked }, new string[] { values[5],values[0], values[1], values[2] }, values[5]);
            }else if(dc.ColumnName.Equals("BUDGETCOMPTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Program Bütçe Bileşen Tipi
                return RTMColumnExpressionAttribute.GetKeyValueExpression("BUTCE_BILESEN_TIPI", new byte[] {(byte)BudgetComponentType.None, (byte)BudgetComponentType.Sales, (byte)BudgetComponentType.Production, (byte)BudgetComponentType.Finance, (byte)BudgetComponentType.Other, (byte)BudgetComponentType.Other },new string[]{values[5],values[17],values[18],values[19],values[21],values[20]}, values[5]);
            }
            //inherited
            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion

        /// <summary>
        /// Bütçe bileşen bilgilerini UI olarak getirir.
        /// </summary>
        /// <param name="ComponentId"></param>
        /// <returns></returns>
        public UIButceBilesenBilgiDAL GetBudgetComponentInfoUI(int ComponentId)
        {
            // Primary-key lookup by component id.
            return base.fillByPKValues(ComponentId);
        }
    }
}
