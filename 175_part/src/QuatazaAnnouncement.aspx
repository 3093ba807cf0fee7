<%@ Page Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master" AutoEventWireup="true" CodeBehind="QuatazaAnnouncement.aspx.cs" Inherits="Customization_Quataza_B2B_QuatazaAnnouncement" Title="Untitled Page" EnableSessionState="ReadOnly" %>

<asp:Content ID="AnnMain" ContentPlaceHolderID="bc" runat="server">
    <table width="100%">
        <tr>
            <td>
                <asp:Panel ID="pnlContainer" runat="server" Width="100%" Height="100%">
                    <asp:UpdatePanel ID="upAnnMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                        <ContentTemplate>
                            <table width="100%">
                                <tr style="width: 100%">
                                    <td style="width: 100%">
                                        <asp:Panel ID="pnlShow" runat="server" GroupingText="Duyurular" Width="100%">
                                            <table width="100%">
                                                <tr>
                                                    <td>
                                                        <iframe id="fraDuy" runat="server" visible="false" scrolling="no" frameborder="0" style="min-height: 2000px; min-width: 950px;"></iframe>
                                                    </td>
                                                </tr>
                                            </table>
                                        </asp:Panel>
                                    </td>
                                </tr>
                                <tr style="width: 100%">
                                    <td style="width: 100%">
                                        <asp:Panel ID="pnlAddAnn" runat="server" GroupingText="Duyuru Ekle" Visible="false">
                                            <table width="100%">
                                                <tr>
                                                    <td>
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <asp:FileUpload ID="upFile" runat="server" />
                                                                    <asp:RequiredFieldValidator ID="valReq" runat="server" ControlToValidate="upFile" Display="Dynamic" ValidationGroup="up" ErrorMessage="Dosya adı boş geçilemez" ForeColor="Red" Font-Bold="true" />
                                                                    <asp:RegularExpressionValidator ID="valReg" runat="server" ControlToValidate="upFile" Display="Dynamic" ValidationGroup="up" ErrorMessage="Dosya biçimi HTML olmalıdır (.htm, .html)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.htm|.HTM|.html|.HTML)$" />
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Button ID="btnUp" runat="server" Text="Dosyayı Yükle" ValidationGroup="up" OnClick="btnUpClick" />&nbsp;
                                                                    <asp:Button ID="btnClear" runat="server" Text="Duyuruyu Temizle" OnClick="btnClearClick" />
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <asp:FileUpload ID="upFolder" runat="server" />
                                                                    <asp:RequiredFieldValidator ID="valReq2" runat="server" ControlToValidate="upFolder" Display="Dynamic" ValidationGroup="upFold" ErrorMessage="Dosya adı boş geçilemez" Font-Bold="true" ForeColor="Red" />
                                                                    <asp:CustomValidator ID="valCus" runat="server" ControlToValidate="upFolder" Display="Dynamic" ValidationGroup="upFold" ErrorMessage="Dosya yüklenecek duyuru bulunmamaktadır" Font-Bold="true" ForeColor="Red" OnServerValidate="upFolderValidate" />
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <asp:Button ID="btnUpFold" runat="server" Text="Dosyayı Yükle" ValidationGroup="upFold" OnClick="btnUpFoldClick" />&nbsp;
                                                                    <asp:Button ID="btnCleFold" runat="server" Text="Dosyaları Sil" OnClick="btnCleFoldClick" />
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                </tr>
                                            </table>
                                        </asp:Panel>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                        <Triggers>
                            <asp:PostBackTrigger ControlID="btnUp" />
                            <asp:PostBackTrigger ControlID="btnUpFold" />
                        </Triggers>
                    </asp:UpdatePanel>
                </asp:Panel>
            </td>
        </tr>
    </table>
</asp:Content>
