/*
 * Abstract list grid built on RCXGridUserControl that filters its active data source by an
 * optional status code and by a customer filter that derived classes supply. SetData stores the
 * customer code and an optional status in view state. On form load the base creates the grid
 * first, then this class sets paging and width and assigns a filter rebuilt from those stored
 * values. Activation data binding binds the grid.
 */
using System;
using System.Collections.Generic;

using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class CekSenListGridBase<UIType, POPType> : RCXGridUserControl<UIType, POPType> ,IDataProcess
        where UIType : CekSenGridUI<POPType>
        where POPType : UICekSenPOPS
    {
        #region Members & Class

        protected abstract SQLFilter GetCustomerFilter();

        protected string fCustomerCode
        {
            get { return RCCoreLib.Assigned(ViewState["fCustomerCode"]) ? ViewState["fCustomerCode"].ToString() : string.Empty; }
            set { ViewState["fCustomerCode"] = value; }
        }
        /// <summary>
        /// '\0' means no status was given and no status condition is added.
        /// </summary>
        protected char fStatusCode
        {
            get { return RCWEBCoreLib.GetValue<char>(ViewState, "fStatusCode",'\0'); }
            set { ViewState["fStatusCode"] = value;}
        }

        #endregion

        #region Fonksiyonlar

        private SQLFilter PrepareFilter()
        {
            List<SQLFilter> lstFilter = new List<SQLFilter>();
            // With status 'A', the filter is AND(SC_SONDUR = 'A', customer filter); with '\0', it
            // is AND(customer filter).
            if (fStatusCode != '\0')
            {
                lstFilter.Add(new SQLCondition("SC_SONDUR", SQLOperator.Equal, fStatusCode));
            }
    
            lstFilter.Add(GetCustomerFilter());
            return new SQLAndGroup(lstFilter.ToArray());
        }

        private void SetGridProperties()
        {
            Grid.AllowPaging = true;
            Grid.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ActiveDataSource.Filters = PrepareFilter();
        
        }

        #endregion 

        #region Events 

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            // Runs after the base so Grid already exists; otherwise Grid would be null here.
            SetGridProperties();
        }

        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            Grid.DataBind();
        }

        #region IDataProcess Members

        public void SetData(params object[] partData)
        {
            if (RCCoreLib.ValidArray(partData))
            {
                // partData[0] becomes the customer code through ToString(); partData[1] must be a
                // boxed char, or the cast throws InvalidCastException.
                fCustomerCode = partData[0].ToString();
                if (partData.Length > 1)
                    fStatusCode = (char)partData[1];
            }
        }

        #endregion
        #endregion 
    }
}
