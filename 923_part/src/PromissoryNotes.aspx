<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="PromissoryNotes.aspx.cs" Inherits="NPTemelSet_CPN_CustomerPNote_PromissoryNotes" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="updPage" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:ActionsBand ID="Actions" runat="server" OnGetActions="DoOnGetActions" />
            <rcp:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="dpCustomerPNotes" Width="99%">
                <DPartList>
                    <rcp:RCDPartASCX ID="dpCustomerPNotes" runat="server" Caption="[Müşteri Senetleri]" DPartID="dpCustomerPNotes" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustomerPromissoryNotes.ascx" />
                    <rcp:RCDPartASCX ID="dpNewPNotesReceived" runat="server" Caption="[Cari Hesap Senet Alındı Kaydı]" DPartID="dpNewPNotesReceived" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteReceivedSlip.ascx" />
                    <rcp:RCDPartASCX ID="dpNewPNotesIssued" runat="server" Caption="[Cari Hesaba Senet Cirosu]" DPartID="dpNewPNotesIssued" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGiroSlip.ascx" />
                    <rcp:RCDPartASCX ID="dpNewPNotesIssuedForCollection" runat="server" Caption="[Tahsil Hesabına Senet Cirosu]" DPartID="dpNewPNotesIssuedForCollection" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedCollectionSlip.ascx" />
                    <rcp:RCDPartASCX ID="dpNewPNotesIssuedForGuarantee" runat="server" Caption="[Teminat Hesabına Senet Cirosu]" DPartID="dpNewPNotesIssuedForGuarantee" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGuaranteeSlip.ascx" />
                    <rcp:RCDPartASCX ID="dpNewSupplierProtestedPNote" runat="server" Caption="[Satıcıdan Gelen Protestolu Senet Dekontu]" DPartID="dpNewSupplierProtestedPNote" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/SupplierProtestedPNote.ascx" />
                    <rcp:RCDPartASCX ID="dpNewBankProtestedPNote" runat="server" Caption="[Bankadan Gelen Protestolu Senet Dekontu]" DPartID="dpNewBankProtestedPNote" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/BankProtestedPNote.ascx" />
                </DPartList>
            </rcp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
