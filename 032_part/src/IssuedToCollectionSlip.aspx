<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" Inherits="NPTemelSet_CPN_CustomerCheck_IssuedToCollectionSlip" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Part" Assembly="RCWebSys" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="m" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:RCDPartManager ID="PM" runat="server" ActiveDPartID="CCRS" Width="99%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpCusCheckIssuedCollectionSlip" runat="server" Caption="[]" DPartID="CCRS"
                        FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustCheckIssuedCollectionSlip.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
