<%@ Page Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master" AutoEventWireup="true" CodeFile="QuatazaCustomerInfo.aspx.cs" Inherits="Customization_Quataza_B2B_QuatazaCustomerInfo" Title="Untitled Page" Trace="false" %>

<%@ Register Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BCustomerCode.ascx" TagName="CustomerCode" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc2" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="cc3" %>


<asp:Content ID="Content2" runat="server" contentplaceholderid="BasicHeader1CPH">
<style type="text/css">
    .prmpt
    {
    	display: none;
    }
</style>
</asp:Content>

<asp:Content
    ID="bc"
    runat="server"
    contentplaceholderid="bc">
    <table width="100%">
        
        <tr>
            <td>
                <asp:Panel ID="pnlContainer" runat="server" Width="100%" Height="100%">
                    <asp:UpdatePanel UpdateMode="Conditional" ChildrenAsTriggers="true" ID="upCustMain" runat="server">
<Triggers>
<asp:PostBackTrigger ControlID="btnExpList" />
                                                        </Triggers>
                        <ContentTemplate>
                            <table width="100%">
                                <tr>
                                    <td>
                                        <asp:Panel GroupingText="Bilgi Seçimi" ID="pnlFilt" runat="server">
                                            <table width="100%">
                                                <tr>
                                                    <td style="width:100px;">
                                                        <cc1:RCRadioButtonList ID="rblCust" runat="server" AutoPostBack="True" OnSelectedIndexChanged="rblCustChanged">
                                                            <asp:ListItem Selected="True" Value="B">Şirket bilgilerini göster</asp:ListItem>
                                                            <asp:ListItem Value="T">Teslim adres bilgilerini göster</asp:ListItem>
                                                        </cc1:RCRadioButtonList>
                                                    </td>
                                                    <td>
                                                        <uc1:CustomerCode ID="CustCode" runat="server" UIPopKey = "CustomerId" DataField="CARI_KODU" />
                                                    </td>
                                                    <td style="width:500px;">
                                                        <asp:DropDownList ID="cmbDelCust" runat="server"></asp:DropDownList>
                                                        <cc2:ListSearchExtender runat="server" ID="lstSrc" TargetControlID="cmbDelCust" PromptCssClass="prmpt">
                                                        </cc2:ListSearchExtender>
                                                    </td>
                                                    <td style="width:120px;">
                                                        <cc3:RCImgButton ID="btnGetInfo" runat="server" ButtonType="Arama" Text="Bilgileri Getir" Width="120px" Height="25px" OnClick="btnGetInfoClick" /></td>
                                                    <td style="width:120px;">
                                                        <cc3:RCImgButton ID="btnExpList" runat="server" ButtonType="Arama" Text="Listeyi Al" Width="120px" Height="25px" OnClick="btnExpListClick" /></td></tr>
                                            </table>
                                        </asp:Panel></td></tr>
                            </table> 
                            <table width="100%">
                                <tr>
                                    <td>
                                        <asp:Panel GroupingText="Şirket Bilgilerim" ID="pnlCustOut" runat="server">
                                            <br />
                                            <asp:DetailsView ID="custInfo" runat="server" CellPadding="5" DefaultMode="ReadOnly" GridLines="Both" Visible="False" AutoGenerateRows="false" >
                                                <FieldHeaderStyle BackColor="#FCEE35" Font-Bold="True" Wrap="False" />
                                                <RowStyle Wrap="False" />
                                                <Fields>
                                                    <asp:BoundField HeaderText="Ünvanı" DataField="CARI_ISIM"/>
                                                    <asp:BoundField HeaderText="Adres" DataField="CARI_ADRES"/>
                                                    <asp:BoundField HeaderText="İlçe" DataField="CARI_ILCE"/>
                                                    <asp:BoundField HeaderText="İl" DataField="IL"/>
                                                    <asp:BoundField HeaderText="Posta Kodu" DataField="POSTAKODU"/>
                                                    <asp:BoundField HeaderText="Telefon" DataField="CARI_TEL"/>
                                                    <asp:BoundField HeaderText="Faks" DataField="FAX"/>
                                                    <asp:BoundField HeaderText="E-posta" DataField="EMAIL"/>
                                                    <asp:BoundField HeaderText="Satış Bürosu" DataField="BURO"/>
													<asp:BoundField HeaderText="Sevkiyat Koşulu" DataField="SEVK"/>
													<asp:BoundField HeaderText="Nakliye Bölgesi" DataField="NAK"/>
                                                </Fields>
                                            </asp:DetailsView>
                                            <p id="pSirket" runat="server">
                                                * Şirket bilgilerinizi güncellemek için <a href="mailto:musteri.temsilcisi@portal.example">musteri.temsilcisi@portal.example</a> adresine mail atmanızı rica ederiz.
                                            </p>
                                            <p id="pTeslim" runat="server" style="display:none">
                                                * Yeni şirket ekleme veya şirket bilgilerinizi güncellemek için <a href="mailto:musteri.temsilcisi@portal.example">musteri.temsilcisi@portal.example</a> adresine mail atmanızı rica ederiz.<br />
                                                * Eklemek / silmek / dışarıya çıkmak istediğiniz adresi mail ile yukarıdaki adresimize gönderiniz.
                                            </p>
                                            
                                        </asp:Panel></td></tr>
                            </table>     
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </asp:Panel></td></tr>    
    </table>
</asp:Content>
