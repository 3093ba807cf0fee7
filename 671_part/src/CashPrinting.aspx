<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="CashPrinting.aspx.cs" Inherits="NPTemelSet_Design_Core_Cash_CashPrinting" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="nui" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="ncommon" %>
<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <nui:LanguageBagExtender ID="lbe" runat="server" />
    <asp:UpdatePanel ID="u" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <ncommon:DGroup ID="dg" runat="server" Width="100%" GroupCaption="[Kasa Fiş Basımı]" ImageURL="~/NImages/Invoice/fatura_basim_dgroup.png" Description="">
                <DescriptionCellStyle Width="300px" />
                <InnerPanel>
                    <InnerTemplate>
                        <asp:Panel ID="pnl" runat="server">
                        </asp:Panel>
                    </InnerTemplate>
                </InnerPanel>
            </ncommon:DGroup>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
