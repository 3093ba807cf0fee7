<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMComplaintActivity.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMComplaintActivity" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx" TagName="CRMNextIncrementalValue" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityCustomFields.ascx" TagName="CRMComplaintActivityCustomFields" TagPrefix="uc2" %>
<nsrc:LanguageBagExtender ID="RCLangBagExt" runat="server">
</nsrc:LanguageBagExtender>
<asp:HiddenField ID="hdnCustRep" runat="server"/>
<asp:HiddenField ID="hdnComplaintCode" runat="server" />
<asp:HiddenField ID="hdnActivityCode" runat="server" />

<nsrc:DGroup ID="DGroupTop" runat="server" Width="100%" GroupCaption="Customer Complaint Activity Records"
    Description="You can insert/update activities for the current complaint" ImageURL="~/NImages/musteri_temsilcisi_sikayet_aktivitesi_girisi.png">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <asp:Panel ID="pnlMain" runat="server">
            <table style="width: 100%">
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCActNoLbl" runat="server" UIPOPKey="ActivityCode"></nsrc:RCLabel>
                    </td>
                    <td style="width: 100px">
                        <nsrc:RCTextEdit ID="RCActNoEdt" runat="server" UIPOPKey="ActivityCode" DataField="AKTIVITE_KODU" AutoPostBack="True" OnValueChange="CodeChange">
                        </nsrc:RCTextEdit>
                    </td>
                    <td align="left">
                        <uc1:CRMNextIncrementalValue ID="NextIncrementalValueCtrl" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCDataLbl" runat="server" UIPOPKey="Date"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCDateChooser ID="RCDateEdt" runat="server" UIPOPKey="Date" DataField="TARIH"></nsrc:RCDateChooser>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCActivityTypeLbl" runat="server" UIPOPKey="ActivityType"></nsrc:RCLabel>
                    </td>
                    <td style="width: 100px">
                        <nsrc:RCTextEdit ID="RCActivityTypeEdt" runat="server" UIPOPKey="ActivityType" DataField="AKTIVITETIPI" DescriptionObjID="ActDescLbl">
                        </nsrc:RCTextEdit>
                    </td>
                    <td>
                        <nsrc:RCLookUpDesc ID="ActDescLbl" runat="server" UIPOPKey="ActivityDescription" DataField="CLC_AKTIVITEACIKLAMA"></nsrc:RCLookUpDesc>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCCustRepLbl" runat="server" UIPOPKey ="CustomerRepresentative"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCComboBox ID="RCCustRepCmb" runat="server" UIPOPKey="CustomerRepresentative" DataField="MUSTERITEMSILCISI" ></nsrc:RCComboBox>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RcStatusLbl" runat="server" UIPOPKey="Status"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCRadioButtonList ID="RcStatusCmb" runat="server" UIPOPKey="Status" DataField="DURUMU">
                            <asp:ListItem Value="A" Text="" Selected="True"></asp:ListItem>
                            <asp:ListItem Value="K" Text=""></asp:ListItem>
                        </nsrc:RCRadioButtonList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="rcLblComplContactPerson" runat="server" UIPOPKey="ComplContactPerson"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCMultiLineEdit ID="rcMultiLnEdtComplContactPerson" runat="server" UIPOPKey="ComplContactPerson"
                            Style="height: 30px; width: 99%" DataField="GORUSULEN_KISI">
                        </nsrc:RCMultiLineEdit>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCSubjectLbl" runat="server" UIPOPKey="Subject"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCMultiLineEdit ID="RCSubjectEdt" runat="server" UIPOPKey="Subject" Style="height: 70px;
                            width: 99%" DataField="KONU"></nsrc:RCMultiLineEdit>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCDescLbl" runat="server" UIPOPKey="Description"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCMultiLineEdit ID="RCDescEdt" runat="server" UIPOPKey="Description" Style="height: 70px;
                            width: 99%" DataField="ACIKLAMA"></nsrc:RCMultiLineEdit>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCDurationTypeLbl" runat="server" UIPOPKey="DurationType"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCRadioButtonList ID="RCDurationTypeRdg" runat="server" UIPOPKey="DurationType" DataField="SURETIPI" RepeatDirection="Horizontal">
                            <asp:ListItem Value="1" Text=""></asp:ListItem>
                            <asp:ListItem Value="2" Text=""></asp:ListItem>
                            <asp:ListItem Value="3" Text="" Selected="True"></asp:ListItem>
                        </nsrc:RCRadioButtonList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <nsrc:RCLabel ID="RCDurationLbl" runat="server" UIPOPKey="Duration"></nsrc:RCLabel>
                    </td>
                    <td colspan="2">
                        <nsrc:RCNumericEdit ID="RCDurationEdt" runat="server" UIPOPKey="Duration" DataField="SURE" DataMode="Int2"></nsrc:RCNumericEdit>
                    </td>
                </tr>
            </table>
        </asp:Panel>
    </InnerPanel>
</nsrc:DGroup>
<nsrc:DGroup ID="DGCF" runat="server" Width="100%" GroupCaption="Kullanici Tanımlı Sahalar" Description="Kullanici Tanımlı Sahalar" ImageURL="~/NImages/CRM/customFields.png">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <uc2:CRMComplaintActivityCustomFields ID="CRMCompActCF" runat="server" ColumnCount="1" />
    </InnerPanel>
</nsrc:DGroup>
