/*
 * Fills a drop-down with the active contacts of one customer and reads or sets the chosen contact.
 * DrawComponent rebuilds the list. It finds the enclosing IUIBusinessControlContainer and asks its
 * business layer for the contacts of ActiveCustomerCode. It then adds one item per returned row,
 * with the authorized person as text and RecordId as value, so ActiveCustomerCode must be set
 * before DrawComponent runs.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using System.ComponentModel;
using Dorlevel.Resource.Common;
using static Dorlevel.Catalog.Catalogs.DM.Core;

namespace Dorlevel.WEB.UI.CRM
{
    /// <summary>
    /// According to customer code, combobox filled with contacts of customer.
    /// </summary>
    [RCDesc(0, "According to customer code, combobox filled with contacts of customer.")]
    [ToolboxData("<{0}:RCAuthorizedPersonCombo runat=server></{0}:RCAuthorizedPersonCombo>")]
    public class RCAuthorizedPersonCombo : Editors.RCComboBox, IDataAware, IValueManagement
    {
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public string ActiveCustomerCode
        {
            // Kept in ViewState so it survives postbacks; reads "" until assigned.
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveCustomerCode", ""); }
            set { ViewState["ActiveCustomerCode"] = value; }
        }

        private IUIBusinessControlContainer GetUIBusinessContainer()
        {
            // Walks up to the nearest container implementing the interface and raises an error
            // rather than return null, so the list can't be drawn outside such a container.
            IUIBusinessControlContainer LContainer = RCWEBCoreLib.GetContainerControl<IUIBusinessControlContainer>(this) as IUIBusinessControlContainer;
            RCCoreLib.RaiseErrByCondition(LContainer == null, TextResource.CantBeNull("IUIBusinessControlContainer"));
            return LContainer;
        }

        private void InternalDrawComponent()
        {
            // Clearing first makes a redraw replace the list rather than append to it; the first
            // item, with an empty value, stands for no contact.
            this.Items.Clear();
            this.Items.Add(new ListItem("---------------", ""));

            MusteriIrtibatDAL LDal = GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CUSTOMERCONTACTS, "GetActiveContactsByCustomerCode", new object[] { ActiveCustomerCode }) as MusteriIrtibatDAL;
            
            // Rows are added only when a cursor came back and found records; otherwise just the
            // placeholder remains.
            if(RCCoreLib.Assigned(LDal) && LDal.Found)
            {
                while(!LDal.EOF)
                {
                    this.Items.Add(new ListItem(LDal.AuthorizedPerson,LDal.RecordId.ToString()));
                    LDal.MoveNext();
                }
            }
        }

        #region IDataAware Members
        private string fDatafield = string.Empty;

        [DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            get { return fDatafield; }
            set
            {
                fDatafield = value;

            }
        }

        #endregion

        public void DrawComponent()
        {
            InternalDrawComponent();
        }

        #region IValueManagement Members

        public object GetValue()
        {
            // Returns null unless an item is selected and has a value.
            if (RCCoreLib.Assigned(SelectedItem) && RCCoreLib.Assigned(SelectedValue)) 
            { 
                return SelectedValue; 
            }
            else
            { 
                return null;
            }
        }

        public void SetValue(object Value)
        {            
            // Any exception from the conversion or the assignment, such as a null Value, clears
            // the selection instead of propagating.
            try
            {
                SelectedValue = Value.ToString();
            }
            catch (Exception)
            {
                ClearSelection();
            }
        }

        #endregion

    }
}
