<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="ReceivedSlip.aspx.cs" Inherits="NPTemelSet_CPN_CustomerPNote_ReceivedSlip" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rc" %>
<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="m" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:RCDPartManager ID="PM" runat="server" ActiveDPartID="CCRS" Width="99%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpCusPNoteRecSlip" runat="server" Caption="[]" DPartID="CCRS"
                        FileName="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerPNote/CustPNoteReceivedSlip.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
