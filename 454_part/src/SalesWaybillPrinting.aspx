<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="SalesWaybillPrinting.aspx.cs" Inherits="SalesWaybillPrinting" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="u" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <rc:DGroup ID="d" runat="server" Width="100%" GroupCaption="Satış İrsaliyesi Basım" ImageURL="~/NImages/Invoice/fatura_basim_dgroup.png" Description="">
                <DescriptionCellStyle Width="300px" />
                <InnerPanel>
                    <InnerTemplate>
                        <asp:Panel ID="p" runat="server">
                        </asp:Panel>
                    </InnerTemplate>
                </InnerPanel>
            </rc:DGroup>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
