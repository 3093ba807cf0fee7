<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BOrderDeliveryCust.ascx.cs"
    Inherits="NUserControls_NPTemelSet_B2B_Order_B2BOrderDeliveryCust" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rced" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rccom" %>
<table width="100%">
    <tr>
        <td>
            <asp:Panel ID="pnlConstraint" runat="server" GroupingText="Kayıtlı Teslim Cari Arama"
                DefaultButton="btnAra" Width="100%">
                <table>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        <rc:RCLabel ID="lblCKod" runat="server" Text="Cari Kodu"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtCKod" runat="server"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <rc:RCLabel ID="lblCIsim" runat="server" Text="Cari İsim"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtCIsim" runat="server" Width="400px"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td align="right" colspan="2">
                                        <asp:Button ID="btnAra" runat="server" Text="Ara" CausesValidation="false" OnClick="btnAra_OnClick" />
                                        <asp:Button ID="btnYeni" runat="server" Text="Yeni Cari" CausesValidation="false" OnClick="btnYeni_OnClick" />
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left" colspan="2">
                                        <asp:LinkButton ID="btnShowDelCust" runat="server" ForeColor="Blue" OnClick="btnShowDelCust_Click"> Seçmiş olduğunuz teslim carisini bilgilerini görmek ya da değiştirmek için tıklayınız! </asp:LinkButton>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </td>
    </tr>
    <tr>
        <td>
            <asp:MultiView ID="mvCusto" runat="server" ActiveViewIndex="-1">
                <asp:View ID="vCustoSR" runat="server">
                    <asp:Panel ID="pnlCustSR" runat="server" GroupingText="Arama Sonuçları" Width="100%">
                        <asp:DataList ID="dlCustList" runat="server" SkinID="noborder" Width="100%">
                            <HeaderTemplate>
                                <table width="100%">
                                    <tr class="DataListHeader">
                                        <td style="width: 20px">
                                        </td>
                                        <td style="width: 20px">
                                        </td>
                                        <td>
                                            <asp:Label ID="lblLKod" runat="server" Text="Cari Kodu"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblLIsim" runat="server" Text="Cari İsim"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblLTel" runat="server" Text="Telefon"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblLAdr" runat="server" Text="Adres"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblIlce" runat="server" Text="İlçe"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblIl" runat="server" Text="İl"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblUlke" runat="server" Text="Ülke"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblZip" runat="server" Text="Posta Kodu"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblTax" runat="server" Text="Vergi Dairesi"></asp:Label>
                                        </td>
                                        <td>
                                            <asp:Label ID="lblTaxNo" runat="server" Text="Vergi Numarası"></asp:Label>
                                        </td>
                                    </tr>
                            </HeaderTemplate>
                            <ItemTemplate>
                                <tr class="DataListItem" style="height: 10px;">
                                    <td style="width: 20px">
                                        <asp:ImageButton ID="imgBtnSelect" runat="server" CommandName="Select" Text="Detay Göster"
                                            ImageUrl="~/NImages/go.png" ToolTip="Seç"
                                            CommandArgument='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_KOD"] %>'
                                            OnClick="imgBtnSelect_Click" />
                                    </td>
                                    <td style="width: 20px">
                                        <asp:ImageButton ID="imgBtnEdit" runat="server" CommandName="Edit" Text="Detay Göster"
                                            ImageUrl="~/NImages\NButtons\edit_16x16.png" ToolTip="Düzelt"
                                            CommandArgument='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_KOD"] %>'
                                            OnClick="imgBtnEdit_Click" />
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLKod" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_KOD"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLIsim" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_ISIM"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLTel" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_TEL"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLAdr" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_ADRES"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLIlce" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_ILCE"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLIl" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_IL"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLUlke" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["ULKE_KODU"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLIZip" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["POSTAKODU"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLTax" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["VERGI_DAIRESI"] %>'></rccom:RCDBLabel>
                                    </td>
                                    <td>
                                        <rccom:RCDBLabel ID="dblLTaxNo" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["VERGI_NUMARASI"] %>'></rccom:RCDBLabel>
                                    </td>
                                </tr>
                            </ItemTemplate>
                            <FooterTemplate>
                                </table>
                            </FooterTemplate>
                        </asp:DataList>
                    </asp:Panel>
                </asp:View>
                <asp:View ID="vCustoDet" runat="server">
                    <asp:Panel ID="pnlDelCust" runat="server" GroupingText="Teslim Cari Bilgileri" Width="100%">
                        <table id="tblmaster" runat="server" width="100%">
                            <tr style="display: none">
                                <td>
                                    <rc:RCLabel ID="lblCust" runat="server" Text="Cari Kodu" UIPOPKey="CustomerCode"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtCust" runat="server" DataField="CARI_KOD" UIPOPKey="CustomerCode"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblFirm" runat="server" Text="Firma Ünvan" UIPOPKey="CustomerName"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtFirm" runat="server" DataField="CARI_ISIM" UIPOPKey="CustomerName" Width="400px"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblAddr" runat="server" Text="Adres" UIPOPKey="CurrentAddress"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtAddr" runat="server" DataField="CARI_ADRES" UIPOPKey="CurrentAddress" Width="400px"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblCity" runat="server" Text="İl" UIPOPKey="CustomerProvince"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtCity" runat="server" DataField="CARI_IL" UIPOPKey="CustomerProvince"></rced:RCTextEdit>
                                </td>
                                <td>
                                    <rc:RCLabel ID="lblTown" runat="server" Text="İlçe" UIPOPKey="CurrentDistrict"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtTown" runat="server" DataField="CARI_ILCE" UIPOPKey="CurrentDistrict"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblPost" runat="server" Text="Posta Kodu" UIPOPKey="ZipCode"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtPosta" runat="server" DataField="POSTAKODU" UIPOPKey="ZipCode"></rced:RCTextEdit>
                                </td>
                                <td>
                                    <rc:RCLabel ID="lblUlke" runat="server" Text="Ülke Kodu" UIPOPKey="CountryCode"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtCountry" runat="server" DataField="ULKE_KODU" UIPOPKey="CountryCode"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblTel" runat="server" Text="Telefon" UIPOPKey="CustomerPhone"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtTel" runat="server" DataField="CARI_TEL" UIPOPKey="CustomerPhone"></rced:RCTextEdit>
                                </td>
                                <td>
                                    <rc:RCLabel ID="lblFax" runat="server" Text="Fax"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtFax" runat="server" DataField="FAX" UIPOPKey="Fax"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblVDaire" runat="server" Text="Vergi Dairesi" UIPOPKey="TaxDept"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtVDaire" runat="server" DataField="VERGI_DAIRESI" UIPOPKey="TaxDept" Width="400px"></rced:RCTextEdit>
                                </td>
                                <td>
                                    <rc:RCLabel ID="lblVNo" runat="server" Text="Vergi No" UIPOPKey="TaxNumber"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtVNo" runat="server" DataField="VERGI_NUMARASI" UIPOPKey="TaxNumber"></rced:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblemail" runat="server" Text="E-Posta" UIPOPKey="Email"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtEmail" runat="server" DataField="EMAIL" UIPOPKey="Email" Width="400px"></rced:RCTextEdit>
                                </td>
                                <td>
                                    <rc:RCLabel ID="lblWebAdr" runat="server" Text="Web Adresi" UIPOPKey="Web"></rc:RCLabel>
                                </td>
                                <td>
                                    <rced:RCTextEdit ID="txtWebAdr" runat="server" DataField="WEB" UIPOPKey="Web" Width="400px"></rced:RCTextEdit>
                                </td>
                            </tr>
                        </table>
                        <asp:Button ID="btnForward" runat="server" CausesValidation="false" Text="İlerle" OnClick="btnForwardClick" />
                        <asp:Button ID="btnSaveDeliveryCust" runat="server" CausesValidation="true" Text="Değişiklikleri Kaydet" OnClick="saveDeliveryClick" />
                    </asp:Panel>
                </asp:View>
            </asp:MultiView>
        </td>
    </tr>
</table>
