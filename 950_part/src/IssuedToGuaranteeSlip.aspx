<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="IssuedToGuaranteeSlip.aspx.cs" Inherits="NPTemelSet_CPN_CustomerCheck_IssuedToGuaranteeSlip" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register TagPrefix="rcd" Namespace="Dorlevel.WEB.UI.Part" Assembly="RCWebSys" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    <asp:UpdatePanel ID="m" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rcd:RCDPartManager ID="PM" runat="server" ActiveDPartID="CCRS" Width="99%">
                <DPartList>
                    <rcd:RCDPartASCX Caption="[]" ID="dpCusCheckIssuedGuaranteeSlip" runat="server" DPartID="CCRS" FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedGuaranteeSlip.ascx" />
                </DPartList>
            </rcd:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
