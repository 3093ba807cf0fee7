<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="IssuedToCollectionSlip.aspx.cs" Inherits="NPTemelSet_CPN_CustomerPNote_IssuedToCollectionSlip" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rc" %>

<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="m" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:RCDPartManager ID="PM" runat="server" ActiveDPartID="CCRS" Width="99%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpCusPNoteIssuedCollectionSlip" runat="server" Caption="[]" DPartID="CCRS" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedCollectionSlip.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
