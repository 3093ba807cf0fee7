/*
 * Opens a document template designer whose UI object is chosen from module and program ids passed
 * in the request. CreateUIObject deserializes those request values into a shared Hashtable, checks
 * the required keys, copies the ids into fields through Consume, and then picks the UI object.
 * Later steps read that Hashtable: DoFormLoad and CopyTemplate both use it, so they depend on
 * CreateUIObject having run first. Three parts, for list, design and copy, are switched through
 * DPM by the public template methods and by the local actions built for the active part.
 */
using System;
using Dorlevel.WEB;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.ClientWindow;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.WEB.WebForms;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Packages;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.Serialization;

[BWFCommonProgram()]
[BWFCommonModule()]
public class StatementTemplateDesigner : RCUIBusinessPage<DocumentTemplateBaseUI, NoNECOPOPS>, IConsume, ICodeDefinition
{
    protected ClientWindowOpener ClDocument;
    protected LanguageBagExtender RcLangBag;
    protected ActionsBand PageActions;
    protected RCDPartASCX dpList;
    protected RCDPartASCX dpDsgn;
    protected RCDPartASCX dpCopy;
    protected RCDPartManager DPM;
    protected System.Web.UI.UpdatePanel UPdMain;

    #region Private Fields

    /// <summary>
    /// Filled in CreateUIObject from the request; DoFormLoad overwrites its TemplateId with the
    /// design currently shown, and CopyTemplate reads that value back.
    /// </summary>
    private Hashtable ht = null;
    /// <summary>
    /// Set by Consume; Convert.ToInt32 turns a missing value into 0, so fDesignId stays 0 and no
    /// design part is activated on load.
    /// </summary>
    private int fModuleId;
    private int fProgId;
    private int fDesignId;

    #endregion

    protected override DocumentTemplateBaseUI CreateUIObject()
    {
        // The values arrive as a JSON string under this request key and become the Hashtable the
        // rest of the page reads.
        string jsonCodeValues = RCWEBCoreLib.GetRequestValue(Request, "OpenModeCodeValuesKey");
        ht = RCSerialization.DeSerializeHashTable(this, jsonCodeValues);

        // Each of the three ICodeDefinition keys is checked, and the Assert message names the key
        // whose value is missing.
        foreach (string key in ((this) as ICodeDefinition).Keys)
        {
            if (RCCoreLib.NotAssigned(ht[key]))
                RCCoreLib.Assert(true, "Açılmak istenen sayfa için eksik parametre geçişi yapıldı. (" + key + ") değeri için parametre geçirilmelidir.");
        }

        ((this) as IConsume).Consume(ht);

        // Module 11 with program 2 gives StatementTemplateUI, and module 12 with program 4 gives
        // VoucherTemplateUI; any other pair, such as 11 with 4, breaks out to the base UI object.
        switch (fModuleId)
        {
            // Ticari
            case 11:
                switch (fProgId)
                {
                    // Ekstre
                    case 2:
                        return new StatementTemplateUI();
                }
                break;
            // Muhasebe
            case 12:
                switch (fProgId)
                {
                    // Fiş
                    case 4:
                        return new VoucherTemplateUI();
                }
                break;
        }
        return base.CreateUIObject();
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The list part gets its four values from the UI object during init, before DoFormLoad
        // runs.
        dpList.SetData(new object[] { UIObject.GetNewTemplateDPartId(), UIObject.GetPackageType(), UIObject.GetModuleNo(), UIObject.GetProgramNo() });
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Storing the design part's current DesignId first makes the registration URL built next
        // point at the design on screen.
        ht[DualDataKeys.Common.DocumentTemplate.TemplateId] = dpDsgn.GetData("DesignId");
        ClDocument.PageURL = CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_REGISTRATION, LogonDetail, ht);
        // Only a positive template id from the request opens the design part directly on that
        // design.
        if (fDesignId > 0)
            DPM.ActivateDPart(dpDsgn.DPartID,
            fDesignId
            , PackageType.TEMELSET
            , ht[DualDataKeys.Common.DocumentTemplate.ModuleId]
            , ht[DualDataKeys.Common.DocumentTemplate.ProgramId]
    );
    }
    #region RCUIBusinessPage Members

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    public void GetPageActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }
    protected override System.Collections.Generic.IEnumerable<UIAction> DoBindLocalActions()
    {
        // The base actions depend on which part is active.
        List<UIAction> actions = UIObject.GetActionList(DPM.ActiveDPartID);

        //Yeni oluşturma ve kopyalama işlemlerinden önce şablon kaydı yapılmaması halinde bu actionlar görünmemelidir.
        if (DPM.ActiveDPartID == dpDsgn.DPartID && System.Convert.ToInt32(dpDsgn.GetData("DesignId")) > 0)
        {
            // These two actions are added only while the design part is active and holds a saved
            // design; the first opens the registration window through the opener's client-side
            // script.
            actions.Add(new UILocalAction(ClDocument.ClientID + ".open('');", UIObject.GetNewDocActionData()));
            actions.Add(new UILocalAction(UIObject.GetCopyDocActionData()));
        }
        return actions;


    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        //Template dpartı
        RcLangBag.AddControlPropRes(dpDsgn, UIObject.GetNewTemplateDPartCaption(), "Caption");
        RcLangBag.AddControlPropRes(dpDsgn, UIObject.GetNewTemplateDPartDescription(), "Description");

        //Templatelist dpartı
        RcLangBag.AddControlPropRes(dpList, UIObject.GetShowTemplatesDPartCaption(), "Caption");
        RcLangBag.AddControlPropRes(dpList, UIObject.GetShowTemplatesDPartDescription(), "Description");

        //Copy dpartı
        RcLangBag.AddControlPropRes(dpCopy, new LanguageResource(4586), "Caption");
        RcLangBag.AddControlPropRes(dpCopy, new LanguageResource(4590), "Description");
    }

    #endregion


    public void ShowTemplates()
    {
        // Each template method only switches DPM to another part with different data.
        DPM.ActivateDPart(UIObject.GetShowTemplatesDPartId());
    }

    public void NewTemplate()
    {
        // Passing -1 as the design id opens the design part for a new, unsaved template.
        DPM.ActivateDPart(UIObject.GetNewTemplateDPartId()
            , -1
            , UIObject.GetPackageType()
            , UIObject.GetModuleNo()
            , UIObject.GetProgramNo()
        );

    }

    public void CopyTemplate()
    {
        // Copy data combines the TemplateId that DoFormLoad refreshed with the code and name read
        // from the design part.
        DPM.ActivateDPart(dpCopy
           , ht[DualDataKeys.Common.DocumentTemplate.TemplateId]
           , UIObject.GetPackageType()
           , UIObject.GetModuleNo()
           , UIObject.GetProgramNo()
           , dpDsgn.GetData("DesignCode").ToString()
           , dpDsgn.GetData("DesignName").ToString()
       );

    }

    /// <summary>
    /// Builds a fresh Hashtable on every open, so the registration page's dpDataEnt part receives
    /// the design shown at that moment.
    /// </summary>
    protected void CollectReportParam(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        clientWindowOpener.WindowParameters = new System.Collections.Hashtable();
        // The current DesignId is handed to the part named dpDataEnt on the registration page.
        Dorlevel.WEB.UI.Part.DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "DPM", "dpDataEnt", new object[] { this.dpDsgn.GetData("DesignId") });
    }

    #region IConsume Members

    void IConsume.Consume(Hashtable ht)
    {
        // A missing entry becomes 0 rather than throwing, so the switch in CreateUIObject falls
        // through to the base UI object.
        fModuleId = Convert.ToInt32(ht[DualDataKeys.Common.DocumentTemplate.ModuleId]);
        fProgId = Convert.ToInt32(ht[DualDataKeys.Common.DocumentTemplate.ProgramId]);
        fDesignId = Convert.ToInt32(ht[DualDataKeys.Common.DocumentTemplate.TemplateId]);
    }
    #endregion

    #region ICodeDefinition Members

    string[] ICodeDefinition.Keys
    {
        get
        {
            // Each read builds a new array holding the three keys that the request must supply.
            return new string[] {
            DualDataKeys.Common.DocumentTemplate.ModuleId,
            DualDataKeys.Common.DocumentTemplate.ProgramId,
            DualDataKeys.Common.DocumentTemplate.TemplateId
            };
        }
    }
    #endregion
}
