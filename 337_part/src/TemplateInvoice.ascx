<%@ Control Language="C#" AutoEventWireup="true" CodeFile="TemplateInvoice.ascx.cs" Inherits="TemplateInvoice" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<asp:UpdatePanel ID="PersistencyControlUpdatePanel" runat="server">
    <ContentTemplate>
        <asp:Panel ID="PersistenceObjectsHistoryPanel" runat="server">
            <rc:DGroup ID="DGTI" runat="server" Width="100%" GroupCaption="Şablonlarım"
                ImageURL="~/NImages/Invoice/fatura_sablonlarim_dgroup.png"
                Description="Şablon olarak kaydettiğiniz belgeleri göstermektedir">
                <DescriptionCellStyle Width="300px" />
                <InnerPanel>
                    <InnerTemplate>
                        <asp:Table ID="PersistenceObjectsHistoryTable" runat="server" Width="500px"></asp:Table>
                    </InnerTemplate>
                </InnerPanel>
            </rc:DGroup>
        </asp:Panel>
    </ContentTemplate>
</asp:UpdatePanel>
