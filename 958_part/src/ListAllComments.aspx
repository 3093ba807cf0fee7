<%@ Page MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" CodeFile="ListAllComments.aspx.cs" Inherits="NPCommon_ListAllComments" EnableEventValidation="false" %>

<%@ Register Assembly="RCUIService, Version=2.8.3.181, Culture=neutral, PublicKeyToken=aed5b7f740dbdab0" Namespace="Dorlevel.WEB.UI" TagPrefix="RC"%>
    
<asp:Content ID="Content1" ContentPlaceHolderID="hch" runat="Server">
<title>Untitled Page</title>
<body>
    <form id="form1" runat="server" style="width: 100%; height: 400px">
        <div style="width: 100%; height: 100%; vertical-align: top; background-color: #fff">
            <asp:UpdatePanel ID="upList" runat="server">
                <ContentTemplate>
                    <RC:LanguageBagExtender ID="lanBagExtender" runat="server" />
                    <table>
                        <tr>
                            <td style="text-align: left;" class="yorumTitle" height="30px">
                                <RC:RCLabel ID="lblTotalCommentCount" CssClass="ColoredLabel" runat="server" Text="Yorum sayısı:"></RC:RCLabel>
                            </td>
                            <td style="text-align: left;" class="yorumTitle" height="30px">
                                <RC:RCLabel ID="lblCommentCount" CssClass="Coloredlabel" Style="text-align: left;" runat="server"></RC:RCLabel>
                            </td>
                        </tr>
                        <tr>                            
                            <td colspan="2">
                                <asp:DataList ID="dtReportComments" runat="server" Style="margin-right: 20px;" Width="100%" OnItemDataBound="dtReportComments_ItemDataBound" OnItemCommand="dtReportComments_ItemCommand">
                                    <ItemTemplate>
                                        <asp:HiddenField ID="hiddenCommentId" runat="server" Value='<%# ((System.Data.DataRow)Container.DataItem)["COMMENT_ID"] %>' />
                                        <asp:HiddenField ID="hiddenUserId" runat="server" Value='<%# ((System.Data.DataRow)Container.DataItem)["USER_ID"] %>' />
                                        <asp:HiddenField ID="HiddenBranchId" runat="server" Value='<%# ((System.Data.DataRow)Container.DataItem)["SUBE_KODU"] %>' />
                                        <table cellpadding="0" cellspacing="0" width="100%" style="border-bottom: 1px solid #ccc;">
                                            <tr height="20px">
                                                <td colspan="2" align="left">
                                                    <asp:Image ID="img" runat="server" ImageUrl="~/NImages/comment.png" />
                                                    <asp:Label ID="Header" runat="server" Style="text-align: left;" Text='<%# ((System.Data.DataRow)Container.DataItem)["HEADER"] %>' Font-Bold="true" Font-Names="Arial" Font-Size="10pt" />
                                                </td>
                                                <td align="right" valign="top" class="yorumCaption">
                                                    <asp:Label ID="ComTimeStamp" runat="server" Text='<%# ((System.Data.DataRow)Container.DataItem)["COMTIMESTAMP"] %>' Font-Names="Arial" Font-Size="8pt" SkinID="FWNormal" />
                                                </td>
                                            </tr>
                                            <tr>
                                                <td colspan="2" class="NTFMessageContent" style="padding: 5px">
                                                    <%# ((System.Data.DataRow)Container.DataItem)["COMMENT"] %>
                                                </td>
                                            </tr>
                                            <tr style="height: 10px;">
                                                <td align="left">
                                                    <asp:Label ID="NameSurname" runat="server" Text='<%# ((System.Data.DataRow)Container.DataItem)["ISIM_SOYAD"] %>' Font-Names="Arial" Font-Size="8pt" CssClass="Header5" />
                                                </td>
                                                <td align="right">
                                                    <asp:ImageButton ID="btnDelete" runat="server" CommandName="Delete" ImageAlign="Middle" ImageUrl="~/NImages/NButtons/cancel.gif" Width="16px" ToolTip="Yorum Sil" />
                                                </td>
                                            </tr>
                                        </table>
                                    </ItemTemplate>
                                </asp:DataList>
                            </td>
                        </tr>
                    </table>
                </ContentTemplate>
            </asp:UpdatePanel>
        </div>        
    </form>
</body>
</html>
</asp:Content>
