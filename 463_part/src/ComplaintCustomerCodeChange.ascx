<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ComplaintCustomerCodeChange.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_ComplaintCustomerCodeChange" %>
<rcui:LanguageBagExtender ID="RCLangBagExt" runat="server" />
<asp:HiddenField ID="hdnComplaintCode" runat="server" />
<asp:HiddenField ID="hdnCustomerCode" runat="server" />
<rc:DGroup ID="DGChangeCode" runat="server" Width="100%" Description="test" ImageURL="~/NImages/sikayet_musteri_kodu_degistirme.png">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <InnerTemplate>
            <table>
                <tr>
                    <td>
                        <rcui:RCLabel ID="RCComplaintCodeLbl" runat="server" UIPOPKey="ComplaintCode" />
                    </td>
                    <td align="left" colspan="2">
                        <rc:RCDBLabel ID="RCComplaintCode" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcui:RCLabel ID="RCSubjectLbl" runat="server" UIPOPKey="Subject" />
                    </td>
                    <td align="left" colspan="2">
                        <rc:RCDBLabel ID="RCComplaintSubject" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcui:RCLabel ID="RcCustomerCodeLbl" runat="server" UIPOPKey="CustomerCode" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="RCCustomerCodeEdt" runat="server" UIPOPKey="CustomerCode" DescriptionObjID="RCCustomerName" />
                    </td>
                    <td align="left">
                        <rc:RCLookUpDesc ID="RCCustomerName" runat="server" CssClass="Coloredlabel" Font-Bold="True" UIPOPKey="CustomerName" />
                    </td>
                </tr>
                <tr>
                    <td align="right" >
                        <rc:RCImgButton ID="ImgCancel" runat="server" ButtonType="Cancel" CausesValidation="False" OnClick="DoCancel" />
                    </td>
                    <td align="left" colspan="2">
                        <rc:RCImgButton ID="Imgok" runat="server" ButtonType="Ok" CausesValidation="False" OnClick="DoChange" />
                    </td>                    
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
