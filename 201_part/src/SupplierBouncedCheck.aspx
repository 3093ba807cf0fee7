<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="SupplierBouncedCheck.aspx.cs" Inherits="NPTemelSet_CPN_CustomerCheck_SupplierBouncedCheck" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="up" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:RCDPartManager ID="PM" runat="server" ActiveDPartID="SBC" Width="99%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpSupplierBC" runat="server" Caption="[]" DPartID="SBC" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/SupplierBouncedCheck.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
