<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeBehind="SupplierProtestedPNote.aspx.cs" Inherits="NPTemelSet_CPN_CustomerPNote_SupplierProtestedPNote" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="up" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rcp:RCDPartManager ID="PM" runat="server" ActiveDPartID="SPP" Width="99%">
                <DPartList>
                    <rcp:RCDPartASCX ID="dpSupplierPP" runat="server" Caption="[]" DPartID="SPP" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/SupplierProtestedPNote.ascx" />
                </DPartList>
            </rcp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
