/*
 * Shows a list of CRM targets in a DataList and localises its captions. The host form passes two
 * user-code strings through SetData, and they are kept in the Value properties of the
 * activeUsrCode and allUsrCodes controls. DoFormLoad fetches a totals table from UIObject and
 * binds its rows to dlTargets on every load. DoAddManualLanguageResource registers language
 * resources for the caption, the buttons and the labels inside each bound item.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using System.Data;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using System.Collections.Generic;

[BWFProgram(2)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMProductTargetEntry : RCUIBusinessUserControl<CRMHedefUI, CRMHedefPOPS>, IDataProcess
{
    #region Kullanıcı Sayfa Nesneleri ve Özellikler
    /// <summary>
    /// Bölüm nesnesini çalıştıran form nesnesi tarafından gerekli form verileri Bölüm Nesnesi'ne gönderebilmek amacı ile kullanılır.
    /// </summary>
    /// <param name="partData">Bölüm nesnesine gönderilen veri</param>
    public void SetData(params object[] partData)
    {
        // Both elements are cast straight to string, so a non-string element throws
        // InvalidCastException. A null element is stored as an empty string instead.
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveUserCode = (string)partData[0] != null ? (string)partData[0] : "";
            AllUserCodes = (string)partData[1] != null ? (string)partData[1] : "";
        }
    }

    /// <summary>
    /// Bölüm nesnesinin parametre olarak uğraşacağı verilerin hazırlandığı metoddur
    /// </summary>
    /// <returns>Parametre liste olarak geri döner</returns>
    private List<PFVData> GetDPartFlowList()
    {
        // Returns null, so this control supplies no parameter list.
        return null;
    }
    /// <summary>
    /// Reads and writes the Value of activeUsrCode, so SetData and later reads share the same
    /// value.
    /// </summary>
    public string ActiveUserCode { get { return activeUsrCode.Value; } set { activeUsrCode.Value = value; } }
    /// <summary>
    /// Holds the second SetData element in the same way, through the allUsrCodes control.
    /// </summary>
    public string AllUserCodes { get { return allUsrCodes.Value; } set { allUsrCodes.Value = value; } }
    #endregion

    #region Sayfa Events
    /// <summary>
    /// Sayfanın ilk defa oluşturulması sırasındaki olaylar
    /// </summary>
    /// <param name="sender">Olayı oluşturan nesne</param>
    /// <param name="e">Event parametreleri</param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // Only defers to the base class, which adds no creation-time work here.
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Sayfa load olduktan sonra
    /// </summary>
    /// <param name="sender">Olayı oluşturan nesne</param>
    /// <param name="e">Event parametreleri</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs on every load, so the list is rebuilt from current data each time.
        DataTable dt = UIObject.GetTotalTargets();

        // Clearing the source first means an unassigned table binds to nothing and empties the
        // list, instead of keeping a stale source.
        dlTargets.DataSource = null;
        if (RCCoreLib.Assigned(dt))
            dlTargets.DataSource = dt.Select();
        dlTargets.DataBind();
    }
    #endregion

    #region Dil Kaynakları
    /// <summary>
    /// Bölüm Web nesnesinin dil kaynaklarını BWF ile manuel olarak bağlamasını sağlamak amacı ile LanguageResource listesine eleman eklemek için kullanılır
    /// </summary>
    /// <param name="sender">Olayı oluşturan nesne</param>
    /// <param name="e">Event parametreleri</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The resource keys (module 42 with a number, or a single number) are passed as they are,
        // and each one targets the named property of the control.
        RcLangBagExt.AddControlPropRes(h3PageCaption, new LanguageResource(42, 1334), "InnerText");
        RcLangBagExt.AddControlPropRes(btnSave, new LanguageResource(36), "Text");
        RcLangBagExt.AddControlPropRes(btnCancel, new LanguageResource(25), "Text");

        // Only items that exist in dlTargets when this runs get their labels registered. Items
        // bound afterwards are not covered by this loop.
        foreach (DataListItem item in dlTargets.Items)
        {
            // Header, footer and separator items are skipped, because only data rows hold these
            // labels.
            if (item.ItemType == ListItemType.Item
                || item.ItemType == ListItemType.AlternatingItem
                )
            {
                // FindControl returns null if an item template lacks the label. Each later call
                // reuses lbl for the next label.
                Label lbl = (Label)item.FindControl("lblGroupCode");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 446), "Text");
                lbl = (Label)item.FindControl("lblAnnual");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 386), "Text");
                lbl = (Label)item.FindControl("lblMonths");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 1384), "Text");
                // The twelve month labels, January through December, use consecutive keys in
                // module 42.
                lbl = (Label)item.FindControl("lblJan");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 112), "Text");
                lbl = (Label)item.FindControl("lblFeb");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 113), "Text");
                lbl = (Label)item.FindControl("lblMar");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 114), "Text");
                lbl = (Label)item.FindControl("lblApr");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 115), "Text");
                lbl = (Label)item.FindControl("lblMay");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 116), "Text");
                lbl = (Label)item.FindControl("lblJun");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 117), "Text");
                lbl = (Label)item.FindControl("lblJul");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 118), "Text");
                lbl = (Label)item.FindControl("lblAug");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 119), "Text");
                lbl = (Label)item.FindControl("lblSep");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 120), "Text");
                lbl = (Label)item.FindControl("lblOct");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 121), "Text");
                lbl = (Label)item.FindControl("lblNov");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 122), "Text");
                lbl = (Label)item.FindControl("lblDec");
                RcLangBagExt.AddControlPropRes(lbl, new LanguageResource(42, 123), "Text");
            }
        }
    }
    #endregion


    /// <summary>
    /// Has an empty body, so binding does no per-item work; item labels are localised in
    /// DoAddManualLanguageResource instead.
    /// </summary>
    protected void dlTargets_ItemDataBound(object sender, DataListItemEventArgs e)
    {

    }
}
