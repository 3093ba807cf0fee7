/*
 * Code-behind for the CRM customer contact form: it fills the form's fields from a contact info
 * data row and enables or disables parts of it. On first load, and through the array overload, a
 * new blank row is loaded; the editor overload instead loads an existing record by key or resets
 * the form. Both overloads report failures through ExceptionManager, make the whole control
 * read-only and return false. Before each render, the phone and address groups are disabled
 * whenever IsExist() is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.CRM;
using RCBase;
using RCDB;
using RCProvider;
using RCWebUtilities;
using RCWebForms;
using Dorlevel.WEB.UI;
using RCWebControls;
using System.Data;


public partial class CrmCustomerContactRegistration : DorlevelBaseUserControl
{
    private static string mClassName = "CrmCustomerContactRegistration.ascx.cs";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip this, so the blank row does not overwrite what the user has entered.
        if (!IsPostBack)
        {
            if (!IsExist())
            {
                var dsCrmCustomerContactInfoRow = DorlevelApplicationUtility.NewRecord("CrmCustomerContactInfo");

                //- post back = false olduğunda CrmCustomerContact da olmayan contact info alanları doluyor--
                SetCrmCustomerContactInfoPageFromRow(dsCrmCustomerContactInfoRow);
            }
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        if (!IsExist())
        {
            // The group's inner content panel is found by an ID built from this prefix and the
            // group's ClientID; if no such panel exists, nothing is disabled.
            Panel panel = dgrpAddress.FindControl("DGroupPanelContent_" + dgrpAddress.ClientID) as Panel;
            if (panel != null)
                panel.Enabled = false;

            panel = dgrpPhoneNumbers.FindControl("DGroupPanelContent_" + dgrpPhoneNumbers.ClientID) as Panel;
            if (panel != null)
                panel.Enabled = false;
        }
    }


    public bool InitializeCrmCustomerContactRegistration(MKysOzelAlanlar[] oz)
    {
        bool retVal = false;

        const string methodName = "InitializeCrmCustomerContactRegistration";

        DataRow dsCrmCustomerContactInfoRow = null;

        try
        {
            dsCrmCustomerContactInfoRow = DorlevelApplicationUtility.NewRecord("CRMCUSTOMERCONTACTINFO");

            SetCrmCustomerContactInfoPageFromRow(dsCrmCustomerContactInfoRow);

            retVal = true;
        }
        catch (Exception excp)
        {
            ExceptionManager.Publish(excp, ClassName, methodName);

            SetPageReadOnly(this, true);

            return retVal;
        }

        finally
        {
            if (dsCrmCustomerContactInfoRow != null) dsCrmCustomerContactInfoRow = null;
        }

        return retVal;
    }

    public bool InitializeCrmCustomerContactRegistration(Editor editor, RecordIdentifier identifier)
    {
        ExceptionManager.ServerErrorOccured = false;

        bool retVal = false;

        const string methodName = "InitializeCrmCustomerContactRegistration";

        const string CrmCustomerContactInfo_ID = "CRMCUSTOMERCONTACTINFO_ID";

        try
        {
            if (editor == null)
            {
                // This is thrown into the catch below, so a missing editor gives a published
                // error, a read-only page and false rather than an exception to the caller.
                throw (new DorlevelException(Messages.CrmCustomerContactRegistrationEditorNotInitialized));
            }

            if (identifier == RecordIdentifier.NewRecord)
            {
                ResetValues();
                return true;
            }

            var crmCustomerContactInfoID = RCBase.Functions.GetSafeInt(editor.Selection.GetSelectedKeyField(CrmCustomerContactInfo_ID));

            // A value of -1 means the selection gave no usable key. If the identifier has the
            // SelectedRow flag, the form is reset; otherwise the identifier's own ID is loaded.
            // For example, a key of -1 with a plain identifier whose ID is 42 loads record 42.
            if (crmCustomerContactInfoID == -1)
            {
                if ((identifier & RecordIdentifier.SelectedRow) == RecordIdentifier.SelectedRow)
                {
                    ResetValues();
                    return true;
                }
                crmCustomerContactInfoID = identifier.ID;
            }

            InitializeCustomerContactInfoData(crmCustomerContactInfoID);

            retVal = true;
        }
        catch (Exception excp)
        {

            RecordIdentifier dataIdentifier = RecordIdentifier.NewRecord;
            // The error context points at the selected row only when the editor has at least one
            // selected row and the identifier is neither NewRecord nor UnknownRecord; otherwise a
            // new-record row is attached.
            if (editor != null && editor.Selection != null && editor.Selection.GetSelectedRowCount() > 0)
            {
                if (identifier != RecordIdentifier.NewRecord && identifier != RecordIdentifier.UnknownRecord) dataIdentifier = RecordIdentifier.SelectedRow | identifier;
            }

            ExceptionManager.Publish(excp, ClassName, methodName, GetPageDataRow(dataIdentifier), FunctionButtonCode.Update);

            SetPageReadOnly(this, true);

            return retVal;
        }

        return retVal;
    }


    public void SetCrmCustomerContactRegistrationEmptyInstanceType(InstanceType linstanceType)
    {
        // Every descendant control, not only the direct children, receives the instance type.
        List<Control> ctrls = DorlevelGeneralUtility.FindAllDescendants(this);

        RCBase.Functions.SetObjectsInstanceType(ctrls.ToArray(), linstanceType);
    }

    String ClassName
    {
        get
        {
            return mClassName;
        }
    }

}
