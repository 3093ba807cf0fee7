<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" EnableEventValidation="false" CodeFile="ChartOfAccounts.aspx.cs" Inherits="NPTemelSet_Accounting_ChartOfAccounts" %>
<%@ Reference Control="~/NUserControls/NPTemelSet/Accounting/AccountList.ascx" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:ActionsBand ID="Actions" runat="server" OnGetActions="DoOnGetActions" />
            <rcp:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="dpMuPlanRecords" Width="99%">
                <DPartList>
                    <rcp:RCDPartASCX ID="dpMuPlanRecords" runat="server" Caption="[Hesap Planı]" DPartID="dpMuPlanRecords" FileName="~/NUserControls/NPTemelSet/Accounting/AccountList.ascx" />
                    <rcp:RCDPartASCX ID="dpNewMuPlanRecord" runat="server" Caption="[Hesap Planı Kayıt]" DPartID="dpNewMuPlanRecord" FileName="~/NUserControls/NPTemelSet/Accounting/ChartMainInfo.ascx" />
                    <rcp:RCDPartASCX ID="dpCopyAccChart" runat="server" Caption="[Hesap Planı Kopyala]" DPartID="dpCopyAccChart" FileName="~/NUserControls/NPTemelSet/Accounting/CopyAccountingChart.ascx" />
                </DPartList>
            </rcp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
