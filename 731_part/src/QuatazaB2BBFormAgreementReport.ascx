<%@ Control Language="C#" CodeFile="QuatazaB2BBFormAgreementReport.ascx.cs" Inherits="QuatazaB2BBFormAgreementReport" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table id="tGrid" runat="server" width="100%">
            <tr>
                <td>
                    <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false"
                        AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemDataBound="ItemBound">
                        <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <Columns>
                            <asp:BoundColumn HeaderText="Cari İsim" DataField="ADI" ItemStyle-BackColor="#FCEE35" />
                            <asp:BoundColumn HeaderText="Cari Kodu" DataField="CARI_KODU" />
                            <asp:BoundColumn HeaderText="Vergi Dairesi" DataField="VERGI_DAIRESI" />
                            <asp:BoundColumn HeaderText="Email Adresi" DataField="EMAIL_ADRESI" />
                            <asp:BoundColumn HeaderText="Vergi Numarası" DataField="VERGI_KODU" />
                            <asp:BoundColumn HeaderText="Belge Adedi" DataField="BELGE_ADEDI" />
                            <asp:BoundColumn HeaderText="Toplam Tutar" DataField="TOPLAM_TUTAR1" DataFormatString="{0:#,0.##}" />
                        </Columns>
                    </asp:DataGrid>
                    <table id="divDet" runat="server">
                        <tr valign="top">
                            <td valign="top">
                                <table>
                                    <tr>
                                        <td colspan="2">
                                            <asp:DetailsView ID="detRisk" runat="server" AutoGenerateRows="false" GridLines="Both"
                                                AllowPaging="false" AllowSorting="false" CellPadding="5" Width="400px">
                                                <FieldHeaderStyle Width="200px" Height="25px" HorizontalAlign="Center" Font-Bold="true"
                                                    VerticalAlign="Middle" BackColor="#FCEE35" />
                                                <RowStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                                                <Fields>
                                                    <asp:BoundField HeaderText="Vergi Dairesi" DataField="VERGI_DAIRESI" />
                                                    <asp:BoundField HeaderText="Email Adresi" DataField="EMAIL_ADRESI" />
                                                    <asp:BoundField HeaderText="Vergi Numarası" DataField="VERGI_KODU" />
                                                    <asp:BoundField HeaderText="Belge Adedi" DataField="BELGE_ADEDI" />
                                                    <asp:BoundField HeaderText="Toplam Tutar" DataField="TOPLAM_TUTAR1" DataFormatString="{0:#,0.##}" />
                                                </Fields>
                                            </asp:DetailsView>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td align="center">
                                            <rc:RCImgButton ID="btnOk" runat="server" ButtonType="Ok" Text="Onaylıyorum" CausesValidation="false" />
                                        </td>
                                        <td align="center">
                                            <rc:RCImgButton ID="btnCancel" runat="server" ButtonType="Cancel" Text="Onaylamıyorum" CausesValidation="false" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                            <td id="trTxt" runat="server" valign="top">
                                <table>
                                    <tr>
                                        <td colspan="2">
                                            <asp:Label ID="lblCancel" runat="server" Text="Lütfen onaylamama gerekçesini giriniz:" Font-Bold="false" ForeColor="Black" />
                                            <br />
                                            <asp:TextBox ID="txtCancel" runat="server" TextMode="MultiLine" Width="400px" Height="400px" Style="margin-top: 5px;" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
