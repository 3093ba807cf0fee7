<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="IssuedToGiroSlip.aspx.cs" Inherits="NPTemelSet_CPN_CustomerCheck_IssuedToGiroSlip" Title="" EnableEventValidation="false" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    <asp:UpdatePanel ID="m" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:RCDPartManager ID="PM" runat="server" ActiveDPartID="CCRS" Width="99%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpCusCheckIssuedGiroSlip" runat="server" Caption="[]" DPartID="CCRS" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGiroSlip.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
