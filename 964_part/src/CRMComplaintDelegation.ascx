<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMComplaintDelegation.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMComplaintDelegation" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="RCLangBagExt" runat="server" />
<asp:HiddenField ID="hdnCustRepresentativeCode" runat="server" />
<asp:HiddenField ID="hdnComplaintCode" runat="server" />
<asp:HiddenField ID="hdnOrderNo" runat="server" />
<rcc:DGroup ID="DGMain" runat="server" Width="100%" Description="test" ImageURL="~/NImages/musteri_temsilcisi_sikayet_aktivite_kayitlari.png">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <InnerTemplate>
            <asp:Panel ID="PnlMain" runat="server">
                <table width="100%">                   
                    <tr>
                        <td>
                            <rc:RCLabel ID="RCDelegateStatusLbl" runat="server" UIPOPKey="StatusCode" />
                        </td>
                        <td width="100px">
                            <rce:RCTextEdit ID="RCDelegateStatusTxt" runat="server" UIPOPKey="StatusCode" DataField="DURUMKODU" DescriptionObjID="RCDelegateStatusDescTxt" />
                        </td>
                        <td align="left">
                            <rcc:RCLookUpDesc ID="RCDelegateStatusDescTxt" runat="server" Width="100%" DataField="CLC_DURUMACIKLAMA" UIPOPKey="StatusCode" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <rc:RCLabel ID="RCDateLbl" runat="server" UIPOPKey="Date" />
                        </td>
                        <td colspan="2">
                            <rce:RCDateChooser ID="RCDateEdt" runat="server" UIPOPKey="Date" DataField="TARIH" />
                            <rcc:RCDBLabel ID="RCDateDLbl" runat="server" UIPOPKey="StatusCode" DataField="TARIH" Visible="false" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <rc:RCLabel ID="RCdescriptionLbl" runat="server" UIPOPKey="Description" />
                        </td>
                        <td colspan="2">
                            <rce:RCMultiLineEdit ID="RCdescriptionEdt" runat="server" UIPOPKey="Description" DataField="ACIKLAMA" Style="height: 70px; width: 99%" />
                            <rcc:RCDBLabel ID="RCDescriptionDLbl" runat="server" UIPOPKey="StatusCode" DataField="ACIKLAMA" Visible="false" Height="60px" />
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
