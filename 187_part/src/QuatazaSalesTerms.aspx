<%@ Page Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master" AutoEventWireup="true" CodeBehind="QuatazaSalesTerms.aspx.cs" Inherits="QuatazaSalesTerms" Title="Untitled Page" %>

<asp:Content ID="SalMain" ContentPlaceHolderID="bc" runat="server">
<table width="100%">
        
        <tr>
            <td>
                <asp:Panel ID="pnlContainer" runat="server" Width="100%" Height="100%">
                    <asp:UpdatePanel ID="upSalMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                        <ContentTemplate>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Panel ID="pnlShow" runat="server" GroupingText="Satış Koşulları ve Fiyat">
                                        </asp:Panel></td></tr>
                            </table> 
                            <table>
                                <tr valign="top">
                                    <td style="width:100%">
                                        <asp:Panel ID="pnlAddLink" runat="server" GroupingText="Link Ekle" Visible="false">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:FileUpload ID="upSatKos" runat="server" />
                                                        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="upSatKos" ValidationGroup="upLi" ErrorMessage="Dosya biçimi PDF olmalıdır (.pdf)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.pdf|.PDF)$" />
                                                    </td></tr>
                                                <tr>
                                                    <td>
                                                        <asp:FileUpload ID="upFiyLis" runat="server" />
                                                        <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="upFiyLis" ValidationGroup="upLi" ErrorMessage="Dosya biçimi PDF olmalıdır (.pdf)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.pdf|.PDF)$" />
                                                    </td></tr>
                                                <tr>
                                                    <td>
                                                        <asp:FileUpload ID="upManFiy" runat="server" />
                                                        <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="upManFiy" ValidationGroup="upLi" ErrorMessage="Dosya biçimi PDF olmalıdır (.pdf)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.pdf|.PDF)$" />
                                                    </td></tr>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnUpLi" runat="server" Text="Linkleri Yükle" ValidationGroup="upLi" OnClick="btnUpLiClick" />&nbsp;
                                                        <asp:Button ID="btnCleLi" runat="server" Text="Linkleri Sil" OnClick="btnCleLiClick" /></td></tr>
                                            </table>
                                        </asp:Panel></td></tr>
                                <tr valign="top">
                                    <td style="width:100%">
                                        <asp:Panel ID="pnlAddPre" runat="server" GroupingText="Prim Dosyası Ekle" Visible="false">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:FileUpload ID="upPrSoz" runat="server" />
                                                        <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="upPrSoz" ValidationGroup="upPr" ErrorMessage="Dosya biçimi XLS olmalıdır (.xls)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.xls|.XLS)$" />
                                                    </td></tr>
                                                <tr>
                                                    <td>
                                                        <asp:FileUpload ID="upPrMet" runat="server" />
                                                        <asp:RegularExpressionValidator ID="RegularExpressionValidator5" runat="server" ControlToValidate="upPrMet" ValidationGroup="upPr" ErrorMessage="Dosya biçimi DOC olmalıdır (.doc)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.doc|.DOC)$" />
                                                    </td></tr>
                                                <tr>
                                                    <td>
                                                        <asp:FileUpload ID="upPrTem" runat="server" />
                                                        <asp:RegularExpressionValidator ID="RegularExpressionValidator6" runat="server" ControlToValidate="upPrTem" ValidationGroup="upPr" ErrorMessage="Dosya biçimi XLS olmalıdır (.xls)" ForeColor="Red" Font-Bold="true" ValidationExpression="^(([a-zA-Z]:)|(\\{2}\w+)\$?)(\\(\w[\w].*))(.xls|.XLS)$" />
                                                    </td></tr>
                                                <tr>
                                                    <td>
                                                        <asp:Button ID="btnUpPr" runat="server" Text="Prim Dosyalarını Yükle" ValidationGroup="upPr" OnClick="btnUpPrClick" />&nbsp;
                                                        <asp:Button ID="btnClePr" runat="server" Text="Prim Dosyalarını Sil" OnClick="btnClePrClick" /></td></tr>
                                            </table>
                                        </asp:Panel></td></tr>
                            </table>     
                        </ContentTemplate>
                        <Triggers>
                            <asp:PostBackTrigger ControlID="btnUpLi" />
                            <asp:PostBackTrigger ControlID="btnUpPr" />
                        </Triggers>
                    </asp:UpdatePanel>
                </asp:Panel></td></tr>    
    </table>
</asp:Content>
