<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CrmMarketingActivityNotesRecords.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmMarketingActivityNotesRecords" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="lgbagext" runat="server" />
<asp:HiddenField ID="hdnNoteCode" runat="server" />
<rcc:DGroup ID="DGroupGeneralInfo" runat="server" Width="100%" GroupCaption="_Marketing Activity Notes" Description="_Here you can enter the Marketing activity notes." DescriptionCellStyle-Width="175px" ImageURL="~/NImages/marketing_activity_notes.png">
    <InnerPanel>
        <InnerTemplate>
            <table>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCActivityCodeLbl" runat="server" Width="150px" UIPOPKey="MarketingActivityCode" />
                    </td>
                    <td style="width:100%">
                        <rce:RCTextEdit ID="RCMarketingActivityCodeDBLbl" runat="server" Width="125px" UIPOPKey="MarketingActivityCode" DataField="PAZAKTKOD" Enabled="False" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCMarketingActivityNoteCodeLbl" runat="server" Width="150px" UIPOPKey="MarketingActivityNoteCode" />
                    </td>
                    <td style="width:100%">
                        <rce:RCTextEdit ID="RCMarketingActivityNoteCodeEdt" runat="server" Width="125px" UIPOPKey="MarketingActivityNoteCode" DataField="ALTAKTKOD" AutoPostBack="True" OnValueChange="RCMarketingActivityNoteCodeEdt_ValueChange" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCActivityOwnerUserCodeLbl" runat="server" Width="150px" UIPOPKey="ActivityOwnerUserCode" />
                    </td>                    
                    <td style="width:100%">
                        <rce:RCNumericEdit ID="RCActivityOwnerUserCodeEdt" runat="server" Width="125px" UIPOPKey="ActivityOwnerUserCode" DescriptionObjID="RCActivityOwnerUserCodeDesc" DataField="KULLANICI_NO" DataMode="8" />
                        <rcc:RCLookUpDesc ID="RCActivityOwnerUserCodeDesc" runat="server" UIPOPKey="ActivityOwnerUserName" Height="20px" DataField="CLC_AKTIVITE_SAHIBININ_ISMI" />                         
                    </td>
                    
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCBeginDateLbl" runat="server" Width="150px" UIPOPKey="BeginDate" />
                    </td>
                    <td style="width:100%">
                        <rce:RCDateChooser ID="RCBeginDateEdt" runat="server" Width="135px" UIPOPKey="BeginDate" DataField="BASTARIH" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCEndDateLbl" runat="server" Width="150px" UIPOPKey="EndDate" />
                    </td>
                    <td style="width:100%">
                        <rce:RCDateChooser ID="RCEndDateEdt" runat="server" Width="135px" UIPOPKey="EndDate" DataField="BITTARIH" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCDescriptionLbl" runat="server" Width="150px" UIPOPKey="MarketingActivityNoteDescription" />
                    </td>
                    <td style="width:100%">
                        <rce:RCMultiLineEdit ID="RCDescriptionEdt" runat="server" Width="98%" Height="90px" UIPOPKey="MarketingActivityNoteDescription" DataField="ACIKLAMA" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
