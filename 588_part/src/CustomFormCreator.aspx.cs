/*
 * Builds a custom form from an uploaded XML file, previews it and saves it through the business
 * layer under a name and description. The upload handler deserializes the file, fills in the
 * form's custom fields by its table name, keeps the form in view state and renders a preview.
 * DoFormLoad rebuilds that preview on later loads. The save handler checks the name, the
 * description and the stored form before passing them on.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml;
using Infragistics.WebUI.WebDataInput;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.CustomForms;

#endregion

[BWFCommonProgram]
[BWFCommonModule]
public partial class CustomFormCreator : RCBusinessPage, IReadOnlySessionState
{
    /// <summary>
    /// Kept in ViewState so the loaded form travels with the page across postbacks until the save
    /// button is used.
    /// </summary>
    private CustomForm CForm
    {
        get
        {
            return ViewState["CForm"] as CustomForm;
        }
        set
        {
            ViewState["CForm"] = value;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The preview is a dynamically added control, so it is re-added on each load from the
        // stored form.
        if (CForm.Assigned())
        {
            cfPre.Controls.Add(
                new RCCustomFormCC(CForm));
            btnSaveDal.Visible = true;
        }
        else
        {
            btnSaveDal.Visible = false;
        }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected void btnSaveFormClick(object sender, ButtonEventArgs e)
    {
        if (upFormXml.HasFile)
        {
            var reader = new XmlTextReader(upFormXml.FileContent);
            // DTDs are rejected and no resolver is set, so the reader will not process document
            // types or fetch external entities.
            reader.DtdProcessing = DtdProcessing.Prohibit;
            reader.XmlResolver = null;

            var us = new DataContractSerializer(typeof(CustomForm));

            try
            {
                var cform = (CustomForm)us.ReadObject(reader);

                reader.Close();

                // Fields are looked up by table name; the `as` cast leaves null if the call
                // returns another type.
                cform.CustomFields = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_DM,
                                               "GetCustomFieldsOfCustomForm",
                                               new object[] { cform.TableMetaData.Name }) as CustomFields;
                CForm = cform;
                ShowMessage("Form başarıyla eklendi");
                // DoFormLoad has already added a preview of any earlier form during this postback,
                // so clearing avoids showing two previews.
                cfPre.Controls.Clear();
                cfPre.Controls.Add(new RCCustomFormCC(CForm));
                btnSaveDal.Visible = true;
            }
            catch (Exception)
            {
                // Any failure while reading or looking up fields drops the stored form and hides
                // saving.
                CForm = null;
                cfPre.Controls.Clear();
                btnSaveDal.Visible = false;
                ShowMessage("Form eklemede hata oluştu. Lütfen dosyayı kontrol edip tekrar deneyiniz.");
            }
        }
    }

    protected void btnSaveDalClick(object sender, ButtonEventArgs e)
    {
        // Checks run in order, and the first failing one shows its message and stops the save.
        var result = txtFormAd.Text.NotAssigned();
        if (result)
        {
            ShowMessage("Form eklenemedi. Lütfen form adını giriniz.");
            return;
        }

        result = txtFormAcik.Text.NotAssigned();
        if (result)
        {
            ShowMessage("Form eklenemedi. Lütfen form açıklamasını giriniz.");
            return;
        }

        result = CForm.NotAssigned();
        if (result)
        {
            ShowMessage("Form eklenemedi. Lütfen dosya yolunu tekrar girerek, göster butonuna basınız.");
            return;
        }

        try
        {
            InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_DM, "SaveCustomForm", txtFormAd.Text.Trim(), txtFormAcik.Text.Trim(), CForm);
        }
        catch (Exception)
        {
            ShowMessage("Form eklemede hata oluştu. Lütfen girilen bilgileri kontrol ediniz.");
        }
    }

    private void ShowMessage(String msg)
    {
        pMsg.Visible = true;
        lblMsg.Text = msg;
    }
}
