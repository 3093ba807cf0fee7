<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="CrmMarketing.aspx.cs" Inherits="NPTemelSet_CRM_CrmMarketing" Title="" EnableEventValidation="false" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcp" Namespace="Dorlevel.WEB.UI.Part" Assembly="RCWebControls" %>
<asp:Content ID="contentCrmMarketing" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="UpdPage" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
           
            <table style="width: 100%" >
                <tr id="CurrentMarketingActivityInfo" runat="server" visible="false">
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="RCMarkActCodeCaptLbl" runat="server" Text="_Pazarlama Aktivitesi Kodu" />
                                </td>
                                <td>
                                    <rcc:RCDBLabel ID="RCMarkActCodeValLbl" runat="server" />
                                </td>
                                <td class="toolbarara leftPad"/>
                                <td>
                                    <rc:RCLabel ID="RCMarkActNameCaptLbl" runat="server" Text="_Pazarlama Aktivitesi İsmi" />
                                </td>
                                <td>
                                    <rcc:RCDBLabel ID="RCMarkActNameValLbl" runat="server" />
                                </td>
                            </tr>
                        </table> 
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:ActionsBand ID="PageActions" runat="server" OnGetActions="PageActions_OnGetActions" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcp:RCDPartManager ID="DPMngMarkAct" runat="server" ActiveDPartID="DPMarkAct">
                            <DPartList>
                                <rcp:RCDPartASCX ID="DPMarkAct" Caption="_Marketing Activity" FileName="~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityRecords.ascx" />
                                <rcp:RCDPartASCX ID="DPMarkActNotes" Caption="_Marketing Activity Notes" FileName="~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityNotesRecords.ascx" />
                                <rcp:RCDPartASCX ID="DPMarkActGrid" Caption="_Marketing Activity Grid" FileName="~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityGrid.ascx" />
                                <rcp:RCDPartASCX ID="DPMarkActNotesGrid" Caption="_Marketing Activity Notes Grid" FileName="~/NUserControls/NPTemelSet/CRM/CrmMarketingActivityNotesGrid.ascx" />
                                <rcp:RCDPartASCX ID="DPMarkActSummary" Caption="_Marketing Activity Summary" FileName="~/NUserControls/NPTemelSet/CRM/CrmMarketingActivitySummary.ascx" />
                            </DPartList>
                        </rcp:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
