<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" EnableSessionState="ReadOnly" Inherits="NPTemelSet_CPN_CustomerPNote_IssuedToGuaranteeSlip" %>
<%@ Register TagPrefix="dp" Namespace="Dorlevel.WEB.UI.Part" Assembly="RCWebSys" %>

<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="m" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <dp:RCDPartManager ID="PM" runat="server" ActiveDPartID="CCRS" Width="99%">
                <DPartList>
                    <dp:RCDPartASCX ID="dpCusPNoteIssuedGuaranteeSlip" runat="server" Caption="[]" DPartID="CCRS" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteIssuedGuaranteeSlip.ascx" />
                </DPartList>
            </dp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
