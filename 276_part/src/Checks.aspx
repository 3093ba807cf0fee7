<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="Checks.aspx.cs" Inherits="NPTemelSet_CPN_CompanyCheck_Checks" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="updPage" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:ActionsBand ID="Actions" runat="server" OnGetActions="DoOnGetActions" />
            <rcp:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="dpCompanyChecks" Width="99%">
                <DPartList>
                    <rcp:RCDPartASCX Caption="[Borç Çekleri]" ID="dpCompanyChecks" DPartID="dpCompanyChecks" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompanyChecks.ascx" />
                    <rcp:RCDPartASCX Caption="[Cari Hesaba Çek Cirosu]" ID="dpNewChecksIssued" DPartID="dpNewChecksIssued" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompCheckIssuedSlip.ascx" />
                    <rcp:RCDPartASCX Caption="[Borç Çeki Ödentisi]" ID="dpCP" DPartID="dpCP" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CompanyCheck/CompanyCheckPayment.ascx" />                        
                </DPartList>
            </rcp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
