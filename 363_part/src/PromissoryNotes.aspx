<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="PromissoryNotes.aspx.cs" Inherits="NPTemelSet_CPN_CompanyPNote_PromissoryNotes" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="updPage" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:ActionsBand ID="Actions" runat="server" OnGetActions="DoOnGetActions" />
            <rcp:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="dpCompanyPNotes" Width="99%">
                <DPartList>
                    <rcp:RCDPartASCX Caption="[Borç Senetleri]" ID="dpCompanyPNotes" DPartID="dpCompanyPNotes" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPromissoryNotes.ascx" runat="server" />
                    <rcp:RCDPartASCX Caption="[Cari Hesaba Senet Cirosu]" ID="dpNewPNotesIssued" DPartID="dpNewPNotesIssued" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompPNoteIssuedSlip.ascx" runat="server" />
                    <rcp:RCDPartASCX Caption="[Borç Senedi Ödentisi]" ID="dpPP" DPartID="dpPP" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPNotePayment.ascx" runat="server" />
                </DPartList>
            </rcp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
