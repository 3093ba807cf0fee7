<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="MonthlySummary.aspx.cs" Inherits="NPTemelSet_Accounting_Reports_MonthlySummary" Title="[Aylık İcmal]" EnableEventValidation="false" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/Reports/Common/AccountingFilter.ascx" TagName="AccountingFilter" TagPrefix="uc1" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rce" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rct" Namespace="Dorlevel.WEB.UI.Container" Assembly="RCWebControls" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <uc1:AccountingFilter ID="accfilter" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table style="width: 100%">
        <tr>
            <td>
                <rcc:DGroup ID="rcdgOptions" runat="server" GroupCaption="[Seçenekler]">
                    <InnerPanel>
                        <InnerTemplate>
                            <table id="tblOptions" runat="server">
                                <tr>
                                    <td align="left">
                                        <rc:RCLabel ID="rclbBeginMonth" runat="server" Text="[Ay Kodu Aralığı]" UIPOPKey="BeginMonth" />
                                    </td>
                                    <td align="left">
                                        <table>
                                            <tr>
                                                <td align="left" style="height:20px">
                                                    <rcc:RCMonthCode ID="rcmcBeginMonth" runat="server" UIPOPKey="BeginMonth" />
                                                </td>
                                                <td align="left" style="height:20px">
                                                    <rcc:RCMonthCode ID="rcmcEndMonth" runat="server" UIPOPKey="EndMonth" />
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left">
                                        <rc:RCLabel ID="rclbYear" runat="server" Text="[Rapor Yılı]" UIPOPKey="Year" />
                                    </td>
                                    <td align="left" colspan="2">
                                        <rce:RCTextEdit ID="rcteYear" runat="server" Width="40px" UIPOPKey="Year" />
                                    </td>
                                </tr>
                                <rct:RCHtmlTableRow ID="rctrIncludeBranchesOrEntities" runat="server" UIPOPKey="IncludeBranchesOrEntities">
                                    <td align="left">
                                        <rc:RCLabel ID="rclbIncludeBranchesOrEntities" runat="server" Width="200px" Text="[Şubeler/İşletmeler Dahil Edilsin]" UIPOPKey="IncludeBranchesOrEntities" />
                                    </td>
                                    <td align="left">
                                        <rce:RCCheckBox ID="rcchbIncludeBranchesOrEntities" runat="server" UIPOPKey="IncludeBranchesOrEntities" />
                                    </td>
                                </rct:RCHtmlTableRow>
                                <rct:RCHtmlTableRow ID="rctrPrintAdjustedValues" runat="server" UIPOPKey="PrintAdjustedValues">
                                    <td align="left">
                                        <rc:RCLabel ID="rclbPrintAdjustedValues" runat="server" Width="200px" Text="[Düzeltilmiş değerler Basılsın]" UIPOPKey="PrintAdjustedValues" />
                                    </td>
                                    <td align="left">
                                        <rce:RCCheckBox ID="rcchbPrintAdjustedValues" runat="server" UIPOPKey="PrintAdjustedValues" />
                                    </td>
                                </rct:RCHtmlTableRow>
                            </table>
                        </InnerTemplate>
                    </InnerPanel>
                </rcc:DGroup>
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
