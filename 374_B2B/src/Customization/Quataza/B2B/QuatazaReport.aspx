<%@ Page Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master"
    AutoEventWireup="true" CodeFile="QuatazaReport.aspx.cs" Inherits="Customization_Quataza_B2B_QuatazaReport" Title="Untitled Page" %>

<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Data.SqlClient" %>
<%@ Import Namespace="System.Configuration" %>
<%@ Import Namespace="System.Web.Configuration" %>

<%@ Import Namespace="System.IO" %>
<%@ Register TagPrefix="uc1" TagName="CustomerCode" Src="~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BCustomerCode" Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BCustomerCode.ascx" %>


<%@ Register TagPrefix="uc1" TagName="QuatazaB2BAgingReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BAgingReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BBFormAgreementReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BBFormAgreementReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BCampaignReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCampaignReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BCustomerAgreement" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCustomerAgreement.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BCustomerTransactionReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCustomerTransactionReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BDealerSalesReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BDealerSalesReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BInvoicesReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BInvoicesReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BOpenOrdersReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BOpenOrdersReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BProgressPaymentReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BProgressPaymentReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BRiskReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BRiskReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BSubDealerSalesReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BSubdealerSalesReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BWaybillsReport" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BWaybillsReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BOrderDelivery" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BOrderDeliveryReport.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BCPN" Src="~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCPNReport.ascx" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="cc2" %>
<%@ Register TagPrefix="uc1" TagName="QuatazaB2BMenu" Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BMenu.ascx" %>

<asp:Content ID="bc" runat="server" ContentPlaceHolderID="cph_Main">
    <table width="100%">
        
        <tr>
            <td>
                <asp:Panel ID="pnlContainer" Width="100%" Height="100%" runat="server">
                    <asp:UpdatePanel ID="upRepMain" runat="server" UpdateMode="Always">
                        <ContentTemplate>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Panel ID="pnlFilt" runat="server" GroupingText="Raporlama kriterleri">
                                            <table width="100%">
                                                <tr>
                                                    <td>
                                            Müşteri için bir kodu baz almanız yeterlidir ( Müşteri Kodu - Sipariş No)
                                            <asp:Label ID="lblRapTip" runat="server" Style="font-weight:normal;"></asp:Label></td>
                                                </tr>
                                                <tr>
                                                    <td><cc2:RCCheckBox ID="chkCustCode" runat="server" AutoPostBack="True" Checked="True" Visible="false" OnCheckedChanged="chkCustCodeChanged" /></td>
                                                    <td><b style="font-size:11px;">Müşteri Kodu</b></td>
                                                    <td style="vertical-align:middle;"><uc1:QuatazaB2BCustomerCode UIPopKey="CustomerId" ID="CustCode" DataField="CARI_KODU"
                                                            runat="server" /></td>
                                                </tr>
                                                <tr id="trSasNo" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkSasNo" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Sipariş No</b>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtSasNo" Width="150px" runat="server" MaxLength="15" />
                                                    </td>
                                                </tr>
                                                <tr id="trDate" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkDate" runat="server" OnCheckedChanged="chkDateChanged" AutoPostBack="True" Checked="False" />
                                                    </td>
                                                    <td>
                                                        <b>Tarih Aralığı</b>
                                                    </td>
                                                    <td>
                                                        <cc2:rcDateChooser UIPOPKey="DateLowerBound" ID="rcdateLB" Width="100px" Enabled="false"
                                                            runat="server" />&nbsp;
                                                        <cc2:rcDateChooser UIPOPKey="DateUpperBound" ID="rcdateUB" Width="100px" Enabled="false"
                                                            runat="server" /></td>
                                                </tr>
                                                <tr id="trFatNo" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkFatNo" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Fatura No</b>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtFatNo" Width="150px" runat="server" MaxLength="15" />
                                                    </td>
                                                </tr>
                                                <tr id="trTesAl" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkTesAl" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Teslim Alan Adı</b>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtTesAl" Width="150px" runat="server" MaxLength="100" />
                                                    </td>
                                                </tr>
                                                <tr id="trMalAd" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkMalAd" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Malzeme Adı</b>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtMalAd" Width="150px" runat="server" MaxLength="100" />
                                                    </td>
                                                </tr>
                                                <tr id="trMalGr" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkMalGr" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Malzeme Grubu</b>
                                                    </td>
                                                    <td>
                                                        <asp:DropDownList ID="cmbMalGr" Width="150px" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr id="trMusUn" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkMusUn" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Müşteri Ünvanı</b>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtMusUn" Width="150px" runat="server" MaxLength="50" />
                                                    </td>
                                                </tr>
                                                <tr id="trDur" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkDur" runat="server" />
                                                    </td>
                                                    <td>
                                                        <b>Durumu</b>
                                                    </td>
                                                    <td>
                                                        <asp:TextBox ID="txtDur" Width="150px" runat="server" MaxLength="50" />
                                                    </td>
                                                </tr>
                                                <tr id="trBekSip" runat="server">
                                                    <td>
                                                        <asp:CheckBox ID="chkBekSip" runat="server" />
                                                    </td>
                                                    <td colspan="2">
                                                        <b>Sadece bekleyen siparişleri listele</b>
                                                    </td>
                                                </tr>
                                            </table>
                                            <table width="100%">
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnGetReport" Width="120px" Text="Raporla" Height="25px" OnClick="btnGetReportClick"
                                                            runat="server" /></td></tr>
                                            </table>
                                        </asp:Panel></td></tr>
                            </table> 
                            <table>
                                <tr>
                                    <td>
                                        <asp:Panel ID="pnlRepOut" runat="server" GroupingText="Rapor çıktısı">
                                            <br />
                                            <table width="100%">
                                                <tr id="trRap" visible="false" runat="server">
                                                    <td align="left">
                                                        <asp:Button ID="btnExport" runat="server" Text="Excel'e Aktar" OnClick="btnExportClick" />
                                                    </td>
                                                    <td align="right">
                                                        <b>Son güncelleme tarihi:</b>&nbsp;<asp:Label ID="lblGunTar" runat="server" Style="font-weight:normal;"></asp:Label>
                                                    </td>
                                                </tr>
                                            </table>
                                            <br />
                                            <div runat="server" id="divRep" visible="false" class="divHi" style="overflow:auto; position:relative;
                                                width: expression(document.compatMode=='CSS1Compat'? document.documentElement.clientWidth*95/100+'px' : body.clientWidth*95/100+'px');">
                                                <uc1:QuatazaB2BAgingReport ID="rptAging" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BCampaignReport ID="rptCampaign" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BCustomerTransactionReport ID="rptCusTra" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BDealerSalesReport ID="rptDealSal" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BInvoicesReport ID="rptInvoices" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BOpenOrdersReport ID="rptOpenOrd" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BProgressPaymentReport ID="rptProgPay" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BProgressPaymentReport ID="rptProgPay2" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BRiskReport ID="rptRisk" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BSubDealerSalesReport ID="rptSubSal" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BWaybillsReport ID="rptWaybills" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BOrderDelivery ID="rptOrdDel" Visible="false" runat="server" />
                                                <uc1:QuatazaB2BBFormAgreementReport ID="rptBForm" Visible="false" runat="server" />
												<uc1:QuatazaB2BCPN ID="rptCPN" Visible="false" runat="server" />
												<uc1:QuatazaB2BCustomerAgreement ID="rptCustAgree" Visible="false" runat="server" />
                                            </div>
                                            <asp:Label ID="lblRep" Visible="false" runat="server"></asp:Label>
                                        </asp:Panel></td></tr>
                            </table>     
                        </ContentTemplate>
                        <Triggers>
                            <asp:PostBackTrigger ControlID="btnExport" />
                        </Triggers>
                    </asp:UpdatePanel>
                </asp:Panel></td></tr>    
    </table>
    <style type="text/css">
	.divHi
	{
		height: expression(this.scrollHeight<501?"500px":"auto");
	}
</style>
</asp:Content>
