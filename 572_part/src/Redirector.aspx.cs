/*
 * Redirects to the screen that shows one check or promissory-note slip. Consume reads a slip
 * number, module id and slip type from a hashtable, picks a find-record code for that module and
 * slip type, and sends the browser to the URL built from that code. For Issued customer checks and
 * notes, the code also depends on the slip's stored placement, which GetPlaceType reads through a
 * business-layer call. Keys lists the three hashtable keys that Consume reads. GetNECOUI
 * separately maps each module type to a UI object paired with its POPS type.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using PlaceType = Dorlevel.DAL.Core.B2B.Reports.PlaceType;


[BWFCommonModule()]
[BWFCommonProgram()]
public partial class NPTemelSet_CPN_Redirector : RCBusinessPage, IConsume, ICodeDefinition
{
    #region Protected methods

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    /// <summary>
    /// Each of the four module types gets its UI class together with the matching POPS class, both
    /// built with this page as their container; any other value gives null.
    /// </summary>
    private BaseNECOUI GetNECOUI(ModuleType type)
    {
        switch (type)
        {
            case ModuleType.CustomerCheck:
                return RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.CustomerCheckUI,
                    Dorlevel.POPS.Core.CheckPromissoryNotes.CustomerCheckPOPS>(this);
            case ModuleType.CompanyCheck:
                return RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.CompanyCheckUI,
                    Dorlevel.POPS.Core.CheckPromissoryNotes.CompanyCheckPOPS>(this);
            case ModuleType.CustomerPNote:
                return RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.CustomerPNoteUI,
                    Dorlevel.POPS.Core.CheckPromissoryNotes.CustomerPNotePOPS>(this);
            case ModuleType.CompanyPNote:
                return RCControlContainerHelper.CreateUIObject<Dorlevel.UIService.Core.CheckPromissoryNotes.CompanyPNoteUI,
                    Dorlevel.POPS.Core.CheckPromissoryNotes.CompanyPNotePOPS>(this);
            default:
                return null;
        }
    }

    #endregion

    #region IConsume Members
    public void Consume(Hashtable ht)
    {
        // Hashtable returns null for a missing key, so a missing slip-number entry throws here,
        // before the Assigned check runs.
        string slipNo = ht[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPNO].ToString();
        object moduleIdObj = ht[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_MODULEID];
        object slipTypeObj = ht[Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPTYPE];
        if (!RCCoreLib.Assigned(slipNo))
            return;
        // Convert.ToInt16 turns a null module id into 0.
        Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType moduleId = new DBModuleType(Convert.ToInt16(moduleIdObj)).EnumValue;
        // 'V' becomes '3' and every other character becomes '2' before DBSlipType maps it to the
        // enum. For example, "V" gives '3' and "A" gives '2'. A null object converts to '\0' and
        // so also gives '2'.
        Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType slipType =
            new DBSlipType(Convert.ToChar(slipTypeObj) == 'V' ? '3' : '2').EnumValue;
        string prmCode = String.Empty;
        Hashtable prms = new Hashtable();
        switch (moduleId)
        {
            case ModuleType.CompanyCheck:
                prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE;
                break;
            case ModuleType.CompanyPNote:
                prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE;
                break;
            // The separate ifs do not conflict, because pt holds a single value. A placement other
            // than Giro, Collection or Guarantee leaves prmCode as it was.
            case ModuleType.CustomerCheck:
                // Only Issued slips need the stored placement to choose a screen. Every other slip
                // type goes to the received-slip screen.
                if (slipType == SlipType.Issued)
                {
                    // The slip is looked up in the business object named by this catalog entry, so
                    // that the Issued screen can be chosen by the slip's placement.
                    PlaceType pt = GetPlaceType(Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.MCEKDM, slipNo);
                    if (pt == PlaceType.Giro)
                        prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE;
                    if (pt == PlaceType.Collection)
                        prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE;
                    if (pt == PlaceType.Guarantee)
                        prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE;
                }
                else
                    prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE;
                break;
            case ModuleType.CustomerPNote:
                if (slipType == SlipType.Issued)
                {
                    // The same placement lookup as for customer checks, but against the note
                    // business object.
                    PlaceType pt = GetPlaceType(Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.MSENDM, slipNo);
                    if (pt == PlaceType.Giro)
                        prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE;
                    if (pt == PlaceType.Collection)
                        prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE;
                    if (pt == PlaceType.Guarantee)
                        prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE;
                }
                else
                    prmCode = Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE;
                break;
        }
        // The target screen finds the record from a parameter keyed by its own code, so the slip
        // number is stored under prmCode.
        prms[prmCode] = slipNo;
        string url = CodeLinkPageFactory.GetNavigateURLForFindRecord(prmCode, this.LogonDetail, prms);
        // Response.Redirect(string) also ends the current response, so no code after this line
        // runs.
        Response.Redirect(url);
    }

    private Dorlevel.DAL.Core.B2B.Reports.PlaceType GetPlaceType(
        string BusinessObjectType, string slipNo)
    {
        // The business object named by BusinessObjectType is called by this method name with the
        // slip number as its only argument. The result is read as a CekSenBaseDAL record.
        string methodName = "GetIssuedItemsBySlipNo";
        Dorlevel.DAL.Core.CheckPromissoryNotes.CekSenBaseDAL rec =
          InvokeBll(BusinessObjectType, methodName, new object[] { slipNo })
          as Dorlevel.DAL.Core.CheckPromissoryNotes.CekSenBaseDAL;
        return rec.PlaceCode;
    }

    

    #endregion

    /// <summary>
    /// These are the same three keys Consume reads: slip number, module id and slip type.
    /// </summary>
    public string[] Keys
    {
        get 
        {
            string[] keys = new string[]
            {
                Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPNO,
                Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_MODULEID,
                Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CPN_REDIRECTOR_SLIPTYPE
            };
            return keys;
        }
    }
}
