<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="CompanyCPPayment.aspx.cs" Inherits="NPTemelSet_CPN_Common_CompanyCPPayment" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="up" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:ActionsBand ID="Actions" runat="server" OnOnGetActions="DoOnGetActions" />
            <rc:RCDPartManager ID="PM" runat="server" ActiveDPartID="PP" Width="100%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpPP" runat="server" Caption="[Borç Senedi Ödentisi]" DPartID="PP" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyPNote/CompanyPNotePayment.ascx" />
                    <rc:RCDPartASCX ID="dpCP" runat="server" Caption="[Borç Çeki Ödentisi]" DPartID="CP" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompanyCheckPayment.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
