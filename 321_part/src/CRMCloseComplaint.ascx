<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMCloseComplaint.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMCloseComplaint" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="RCLangBagExt" runat="server" />
<asp:HiddenField ID="hdnComplaintCode" runat="server" />
<asp:HiddenField ID="hdnCustomerCode" runat="server" />
<rcc:DGroup ID="DGClose" runat="server" Width="100%" Description="test" ImageURL="~/NImages/sikayet_kapatma.png">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <InnerTemplate>
            <table style="width: 550px">
                <tr>
                    <td>
                        <rc:RCLabel ID="RcCodelbl" runat="server" UIPOPKey="ComplaintCode" />
                    </td>
                    <td align="left">
                        <rcc:RCDBLabel ID="RcCodeVal" runat="server" UIPOPKey="ComplaintCode" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCSubjectLbl" runat="server" UIPOPKey="Subject" />
                    </td>
                    <td align="left">
                        <rcc:RCDBLabel ID="RCSubjectVal" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCDateLbl" runat="server" UIPOPKey="ClosingDate" />
                    </td>
                    <td>
                        <rce:RCDateChooser ID="RCDateTxt" runat="server" UIPOPKey="ClosingDate" colspan="2" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCDescriptionLbl" runat="server" UIPOPKey="ClosingDescription" />
                    </td>
                    <td>
                        <rce:RCMultiLineEdit ID="RCDescriptionEdt" runat="server" Style="height: 70px; width: 99%" UIPOPKey="ClosingDescription" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <table style="width: 100%">
                            <tr>
                                <td align="left">
                                    <rcc:RCImgButton ID="ImgCancel" runat="server" CausesValidation="False" ButtonType="Cancel" OnClick="DoCancel" />
                                </td>
                                <td align="right" style="width: 20%">
                                    <rcc:RCImgButton ID="ImgOk" runat="server" ButtonType="Ok" CausesValidation="False" OnClick="DoCloseComplaint" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
