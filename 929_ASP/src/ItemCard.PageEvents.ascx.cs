/*
 * Handles the item card's page lifecycle. Init attaches handlers to the point value editor and the
 * spitas selector. Load asks the inventory UI service for user-defined string settings, fills
 * rcDBDistList with twelve named distinct lists, then calls the description and distinct-list
 * setup methods. PreRender marks only the currently selected view of the general information part
 * as requesting page data. A separate method copies the tax container's record into the spitas
 * selector.
 */
using System;
using Dorlevel.CoreApplicationService.Web;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Extender;
using Dorlevel.Core.Inventory.UIService.Services;
using Dorlevel.UIService;
using Dorlevel.NBusinessObjects.Inventory;
using System.Collections.Generic;

public partial class NUserControls_NPTemelSet_Inventory_ItemCard : RCBaseUserControl
{
    #region Fields

    /// <summary>
    /// Pairs setting keys with distinct lists; it stays null on any request where the service
    /// lookup returns null.
    /// </summary>
    private List<KeyValuePair<string, RCDBDistinctList>> rcDBDistList;

    #endregion Fields

    #region ControlEvents

    /// <summary>
    /// Handlers are attached during Init so they are in place before postback events for these
    /// controls are raised later in the lifecycle.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        rcnePointValue.PreviewKeyDown += new EventHandler(rcnePointValue_PreviewKeyDown);
        spitas.SelectedEntityChanged += new EventHandler(spitas_SelectedEntityChanged);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // When no service is returned, the whole setup is skipped: no list, no settings and no
        // descriptions.
        IInventoryUIService service = (IInventoryUIService)CoreBaseService.GetUIService(this.RcApplication, this.RcApplication.Workspace, typeof(IInventoryUIService));
        if (service != null)
        {
            // Capacity 12 matches the twelve entries added below. Key N goes with
            // RCDBDistinctListN; lists 11 and 12 are the ones the layout helpers attach to
            // rcteUserDefinedString1 and 2.
            rcDBDistList = new List<KeyValuePair<string, RCDBDistinctList>>(12);
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString1", RCDBDistinctList1));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString2", RCDBDistinctList2));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString3", RCDBDistinctList3));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString4", RCDBDistinctList4));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString5", RCDBDistinctList5));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString6", RCDBDistinctList6));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString7", RCDBDistinctList7));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString8", RCDBDistinctList8));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString9", RCDBDistinctList9));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString10", RCDBDistinctList10));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString11", RCDBDistinctList11));
            rcDBDistList.Add(new KeyValuePair<string, RCDBDistinctList>("SupplementalCardUserDefinedString12", RCDBDistinctList12));

            // Descriptions are set first, and SetDistinctList runs only after rcDBDistList is
            // fully populated.
            UserDefinedStringSettings setting = service.GetUserDefinedStringSettings();
            SetUserDefinedStringDescriptions(setting);
            SetDistinctList();
        }
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        // Clearing all eight flags first leaves at most one flag true after the checks below; if
        // the selected view is none of these eight, all stay false.
        vSALES.IsPageDataRequested = false;
        vANOIN.IsPageDataRequested = false;
        vPNA.IsPageDataRequested = false;
        vEI.IsPageDataRequested = false;
        vDT.IsPageDataRequested = false;
        vUFU.IsPageDataRequested = false;
        vSYS.IsPageDataRequested = false;
        vCI.IsPageDataRequested = false;

        if (rcpPartGeneralInformation.SelectedView == vCI)
        {
            vCI.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vSALES)
        {
            vSALES.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vANOIN)
        {
            vANOIN.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vPNA)
        {
            vPNA.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vEI)
        {
            vEI.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vDT)
        {
            vDT.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vUFU)
        {
            vUFU.IsPageDataRequested = true;
        }
        else if (rcpPartGeneralInformation.SelectedView == vSYS)
        {
            vSYS.IsPageDataRequested = true;
        }
    }
    #endregion ControlEvents

    #region Methods

    /// <summary>
    /// Skips the assignment when the tax container has no record, so spitas keeps its previous
    /// selection; a record of another type makes the cast throw InvalidCastException.
    /// </summary>
    protected void SpitasControlsAdjustment()
    {
        if (RcContainerTAX.DataRecord != null)
            spitas.SelectedRecord = (Dorlevel.Core.Inventory.POPS.NCMKodu)RcContainerTAX.DataRecord;
    }
    #endregion Methods
}
