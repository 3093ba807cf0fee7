<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CrmLabelPrinting.aspx.cs" Inherits="NPTemelSet_CRM_Reports_LabelPrinting" Title="Untitled Page" EnableEventValidation="false" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rce" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <table style="width: 555px">
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcCustomerCodeLbl" runat="server" UIPOPKey="SubCustomerCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="RcSubCustomerCodeTxt" runat="server" UIPOPKey="SubCustomerCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="RcTopCustomerCodeTxt" runat="server" UIPOPKey="TopCustomerCode" />
            </td>
        </tr>
        <tr>
            <td colspan="3" align="left">
                <rce:RCRadioButtonList ID="RcREportTypeRadio" runat="server" UIPOPKey="ReportType" RepeatDirection="Horizontal" Width="100%">
                    <asp:ListItem Value="0" Selected="True">Hepsi</asp:ListItem>
                    <asp:ListItem Value="1">Alıcı</asp:ListItem>
                    <asp:ListItem Value="2">Satıcı</asp:ListItem>
                    <asp:ListItem Value="3">Diğer</asp:ListItem>
                </rce:RCRadioButtonList>
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcGroupCodeLbl" runat="server" UIPOPKey="GroupCode" />
            </td>
            <td colspan="2" align="left">
                <rce:RCTextEdit ID="RcGroupCodeTxt" runat="server" UIPOPKey="GroupCode" AfterLaunchLookupJS="" BeforeLaunchLookupJS="" HideEnterKey="true" LookupUIs="" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RCCode_1Lbl" runat="server" UIPOPKey="Code_1" />
            </td>
            <td colspan="2" align="left">
                <rce:RCTextEdit ID="RCCode_1Txt" runat="server" UIPOPKey="Code_1" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcCode_2Lbl" runat="server" UIPOPKey="Code_2" />
            </td>
            <td colspan="2" align="left">
                <rce:RCTextEdit ID="RcCode_2Txt" runat="server" UIPOPKey="Code_2" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcCityLbl" runat="server" UIPOPKey="City" />
            </td>
            <td colspan="2" align="left">
                <rce:RCTextEdit ID="RcCityTxt" runat="server" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcTownLbl" runat="server" UIPOPKey="Town" />
            </td>
            <td colspan="2" align="left">
                <rce:RCTextEdit ID="RcTownTxt" runat="server" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcBranchTransactionLbl" runat="server" UIPOPKey="ShowCurrentBranchTransaction" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcBranchTransactionChk" runat="server" UIPOPKey="ShowCurrentBranchTransaction" TextAlign="Left" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcProjectSubtotalLbl" runat="server" UIPOPKey="ProjectCodeSubTotal" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcProjectSubtotalChk" runat="server" UIPOPKey="ProjectCodeSubTotal" TextAlign="Left" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcProjectLbl" runat="server" UIPOPKey="SubProjectCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="RcSubProjectTxt" runat="server" UIPOPKey="SubProjectCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="RcTopProjectTxt" runat="server" UIPOPKey="TopProjectCode" />
            </td>
        </tr>
    </table>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <table>
        <tr>
            <td align="left" colspan="3">
                <rce:RCRadioButtonList ID="RcLabelTypeRdg" runat="server" UIPOPKey="LabelType" RepeatDirection="Horizontal" Width="100%">
                    <asp:ListItem Selected="True" Value="0">35*77</asp:ListItem>
                    <asp:ListItem Value="1">35*97</asp:ListItem>
                </rce:RCRadioButtonList>
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcCaptionLbl" runat="server" UIPOPKey="Caption" />
            </td>
            <td align="left" colspan="2">
                <rce:RCTextEdit ID="RcCaptionTxt" runat="server" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcPrintCustCodeLbl" runat="server" UIPOPKey="PrintCustomerCode" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcPrintCustCodeChk" runat="server" UIPOPKey="PrintCustomerCode" TextAlign="Right" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcPrintCustDesc1Lbl" runat="server" UIPOPKey="PrintCustomerDescription_1" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcPrintCustDesc1Chk" runat="server" UIPOPKey="PrintCustomerDescription_1" TextAlign="Right" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcPrintCustDesc2Lbl" runat="server" UIPOPKey="PrintCustomerDescription_2" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcPrintCustDesc2Chk" runat="server" UIPOPKey="PrintCustomerDescription_2" TextAlign="Right" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcPrintTelLbl" runat="server" UIPOPKey="PrintTelephone" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcPrintTelChk" runat="server" UIPOPKey="PrintTelephone" TextAlign="Right" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcPrintTaxOfficeLbl" runat="server" UIPOPKey="PrintTaxOffice" />
            </td>
            <td colspan="2" align="left">
                <rce:RCCheckBox ID="RcPrintTaxOfficeChk" runat="server" UIPOPKey="PrintTaxOffice" TextAlign="Right" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcInvBeginDate" runat="server" UIPOPKey="SubInvoiceDate" />
            </td>
            <td align="left">
                <rce:RCDateTimeEdit ID="RcInvBeginDte" runat="server" />
            </td>
            <td align="left">
                <rce:RCDateTimeEdit ID="RcInvEndDte" runat="server" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="RcLabelCountLbl" runat="server" UIPOPKey="CopyLabelCount" />
            </td>
            <td colspan="2" align="left">
                <rce:RCTextEdit ID="RcLabelCountTxt" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
