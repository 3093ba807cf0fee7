<%@ Page Language="c#" AutoEventWireup="true" CodeFile="ItemGeneratePrices.aspx.cs" Inherits="NPTemelSet_Inventory_ItemGeneratePrices" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" %>
<asp:Content ID="mainContent" ContentPlaceHolderID="mc" runat="server">
    <DORLEVEL:LanguageBagExtender ID="langBag" runat="server"/>
    <asp:UpdatePanel ID="updGenPrice" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <table border="0" cellpadding="0" cellspacing="0" width="100%">
                <tr>
                    <td align="left" valign="top">
                        <DORLEVEL:RCPagePartViewer
                            ID="ppv" 
                            runat="server" 
                            TabbedButtonsPanelWidth="200px"
                            DisplayMode="VerticalBottomSlice"
                            Width="100%"
                            ActivePagePartViewID="pv1" >
                            <DORLEVEL:RCPagePartView ID="pv1" runat="server">
                                <DORLEVEL:DGroup ID="rcdgInvCommonFilter" runat="server">
                                    <InnerPanel>
                                            <InnerTemplate>
                                                <table id="tblStokGrp" runat="server" style="width: 100%">
                                                    <tr>
                                                        <td align="left" style="width: 120px">
                                                            <DORLEVEL:RCLabel ID="rclbItemCode" runat="server" Text="Stok kodu" UIPOPKey="ItemCode" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteItemCode" runat="server" UIPOPKey="ItemCode" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rclbGrpCode" runat="server" Text="Grup kodu" UIPOPKey="GroupCode" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteGrpCode" runat="server" UIPOPKey="GroupCode" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rclbCode1" runat="server" Text="Kod 1" UIPOPKey="Code1" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteCode1" runat="server" UIPOPKey="Code1" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rclbCode2" runat="server" Text="Kod 2" UIPOPKey="Code2" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteCode2" runat="server" UIPOPKey="Code2" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rclbCode3" runat="server" Text="Kod 3" UIPOPKey="Code3" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteCode3" runat="server" UIPOPKey="Code3" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rclbCode4" runat="server" Text="Kod 4" UIPOPKey="Code4" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteCode4" runat="server" UIPOPKey="Code4" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rclbCode5" runat="server" Text="Kod 5" UIPOPKey="Code5" />
                                                        </td>
                                                        <td align="left">
                                                            <DORLEVEL:RCTextEdit ID="rcteCode5" runat="server" UIPOPKey="Code5" />
                                                        </td>
                                                    </tr>
                                                    <DORLEVEL:RCHtmlTableRow ID="rcTrListJustVariantItems" UIPOPKey="ListJustVariantItems">
                                                        <cells>
                                                            <td align="left">
                                                                <DORLEVEL:RCLabel ID="rclbListVariants" runat="server" Text="Sadece esnek yapılandırmalı stoklar listelensin" UIPOPKey="ListJustVariantItems" />
                                                            </td>
                                                            <td align="left">
                                                                <DORLEVEL:RCCheckBox ID="rcchbListVariants" runat="server" UIPOPKey="ListJustVariantItems" />
                                                            </td>
                                                        </cells>
                                                    </DORLEVEL:RCHtmlTableRow>
                                                    <DORLEVEL:RCHtmlTableRow ID="rcTrVariantCode" UIPOPKey="VariantCode">
                                                        <cells>
                                                            <td align="left">
                                                                <DORLEVEL:RCLabel ID="rclbVariantCode" runat="server" Text="Yapılandırma kodu" UIPOPKey="VariantCode" />
                                                            </td>
                                                            <td align="left">
                                                                <DORLEVEL:RCTextEdit ID="rcteVariantCode" runat="server" UIPOPKey="VariantCode" />
                                                            </td>
                                                        </cells>
                                                    </DORLEVEL:RCHtmlTableRow>
                                                </table>
                                            </InnerTemplate>
                                    </InnerPanel>
                                </DORLEVEL:DGroup>
                            </DORLEVEL:RCPagePartView>
                            <DORLEVEL:RCPagePartView ID="pv2" runat="server">
                                <DORLEVEL:DGroup ID="rcdgInvGenPriceFilter" runat="server">
                                    <InnerPanel>
                                            <InnerTemplate>
                                                <table border="0" cellpadding="0" cellspacing="0" style="width: 100%">
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCLabel ID="rcLblPriceType" runat="server" Text="_ Price Type" UIPOPKey="PriceTypeList">
                                                                &nbsp;
                                                            </DORLEVEL:RCLabel>
                                                            
                                                            <DORLEVEL:RCRadioButtonList 
                                                                    ID="rcrblPriceType" 
                                                                    runat="server" 
                                                                    Width="350px"
                                                                    UIPOPKey="PriceTypeList"
                                                                    onselectedindexchanged="rcrblPriceType_SelectedIndexChanged">
                                                                <asp:ListItem Text="_Last Purchase Price" Value="LastPurPrice" Selected="True" ></asp:ListItem>
                                                                <asp:ListItem Text="_Max. Purchase Price" Value="MaxPurPrice" ></asp:ListItem>
                                                                <asp:ListItem Text="_Last Purchase&Date" Value="LastPurAndDate" ></asp:ListItem>
                                                            </DORLEVEL:RCRadioButtonList>
                                                            
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <table>
                                                                <tr>
                                                                    <td align="left" style="width: 17px; height: 22px">
                                                                        <DORLEVEL:RCCheckBox ID="rcchbIncludeSegment" runat="server" Text="_ Include Segment" UIPOPKey="IncludeSegment" />
                                                                    </td>
                                                                    <td align="left">
                                                                        <DORLEVEL:RCLabel ID="rclbIncludeSegment" runat="server" Text="_ Include Segment" UIPOPKey="IncludeSegment">
                                                                        </DORLEVEL:RCLabel>
                                                                    </td>
                                                                </tr>
                                                                <DORLEVEL:RCHtmlTableRow ID="rctrIncludeWHTransfer" UIPOPKey="IncludeWHTransfer">
                                                                    <Cells>
                                                                        <td colspan="3" align="left">
                                                                            <table>
                                                                                <tr>
                                                                                    <td align="left" style="width: 17px; height: 22px">
                                                                                        <DORLEVEL:RCCheckBox ID="rcchbIncludeWHTransfer" runat="server" Text="_ Include WH Transfer" UIPOPKey="IncludeWHTransfer" />
                                                                    </td>
                                                                    <td align="left">
                                                                        <DORLEVEL:RCLabel ID="rclbIncludeWHTransfer" runat="server" Text="_ Include WH Transfer" UIPOPKey="IncludeWHTransfer" />
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </td>
                                                                    </Cells>
                                                                </DORLEVEL:RCHtmlTableRow>
                                                                 <tr>
                                                                    <td align="left" style="width: 17px; height: 22px">
                                                                        <DORLEVEL:RCCheckBox ID="rcchbIncludeWayBills" runat="server" Text="_ Include WayBills" Checked="True" UIPOPKey="IncludeWayBills" />
                                                                    </td>
                                                                    <td align="left">
                                                                        <DORLEVEL:RCLabel ID="rclbIncludeWayBills" runat="server" Text="_ Include WayBills" UIPOPKey="IncludeWayBills">
                                                                        </DORLEVEL:RCLabel>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td align="left" style="width: 17px; height: 22px">
                                                                        <DORLEVEL:RCCheckBox ID="rcchbIncludeReturns" runat="server" Text="_ Include Returns" Checked="True" UIPOPKey="IncludeReturns" />
                                                                    </td>
                                                                    <td align="left">
                                                                        <DORLEVEL:RCLabel ID="rclbIncludeReturns" runat="server" Text="_ Include Returns" UIPOPKey="IncludeReturns">
                                                                        </DORLEVEL:RCLabel>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td align="left" style="width: 17px; height: 22px">
                                                                        <DORLEVEL:RCCheckBox ID="rcchbIncludeOpeningTrans" runat="server" Text="_ Include Opening Transactions" Checked="True" UIPOPKey="IncludeOpeningTrans" />
                                                                    </td>
                                                                    <td align="left">
                                                                        <DORLEVEL:RCLabel ID="rclbIncludeOpeningTrans" runat="server" Text="_ Include Opening Transactions" UIPOPKey="IncludeOpeningTrans">
                                                                        </DORLEVEL:RCLabel>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td align="left" style="width: 17px; height: 22px">
                                                                        <DORLEVEL:RCCheckBox ID="rcchbUpdPurcPrice" runat="server" Text="_ Update Purchase Prices" UIPOPKey="UpdatePurcPrices" AutoPostBack="True" OnCheckedChanged="rcchbUpdPurcPrice_CheckedChanged" />
                                                                    </td>
                                                                    <td align="left">
                                                                        <DORLEVEL:RCLabel ID="rclbUpdPurcPrice" runat="server" Text="_ Update Purchase Prices" UIPOPKey="UpdatePurcPrices">
                                                                        </DORLEVEL:RCLabel>
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <DORLEVEL:RCRadioButtonList ID="rcrblPurchasePriceType" runat="server" Width="350px" UIPOPKey="PurcPriceTypeList">
                                                                <asp:ListItem Text="_1. Purchase Price" Value="FirstPurPrice" Selected="True"></asp:ListItem>
                                                                <asp:ListItem Text="_2. Purchase Price" Value="SecPurPrice"></asp:ListItem>
                                                                <asp:ListItem Text="_3. Purchase Price" Value="ThirdPurPrice"></asp:ListItem>
                                                                <asp:ListItem Text="_4. Purchase Price" Value="FourthPurPrice"></asp:ListItem>
                                                            </DORLEVEL:RCRadioButtonList>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </InnerTemplate>
                                    </InnerPanel>
                                </DORLEVEL:DGroup>
                            </DORLEVEL:RCPagePartView>
                        </DORLEVEL:RCPagePartViewer>
                        <table border="0" cellpadding="0" cellspacing="0" width="100%">
                            <tr>
                                <td align="center">
                                    <igtxt:WebImageButton 
                                    ID="btnOK"
                                    runat="server" 
                                    Text="Fiyat Oluştur" 
                                    CausesValidation="true" 
                                    onclick="btnOK_Click" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
