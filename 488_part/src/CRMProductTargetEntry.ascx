<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMProductTargetEntry.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMProductTargetEntry" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
     <asp:HiddenField ID="activeUsrCode" runat="server" />
      <asp:HiddenField ID="allUsrCodes" runat="server" />
        <h3 id="h3PageCaption" runat="server">
        </h3>
        <table>
            <tr>
                <td>
                    <asp:DataList ID="dlTargets" runat="server" OnItemDataBound="dlTargets_ItemDataBound">
                        <SeparatorTemplate>
                            <hr style="height: 1px;" />
                        </SeparatorTemplate>
                        <ItemTemplate>
                            <table>
                                <tr style="background-color: Silver" valign="middle">
                                    <td align="left" colspan="1">
                                        <asp:Label ID="lblGroupCode" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Text="Group Code:"></asp:Label>
                                    </td>
                                    <td align="left" height="10px">
                                        <asp:HiddenField ID="hddnProductGroupId" runat="server" Value='<%# ((System.Data.DataRow)Container.DataItem)["CRMKULKOD"] %>' />
                                        <asp:Label ID="lblProductGroup" runat="server" Font-Bold="true" Font-Names="Arial" ReadOnly="true" Font-Size="10pt" Style="text-align: left;" Text='<%# ((System.Data.DataRow)Container.DataItem)["CRMKULKOD"] %>'></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left" colspan="1">
                                        <asp:Label ID="lblAnnual" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Text="Annual"></asp:Label>
                                    </td>
                                    <td>
                                        <asp:TextBox ID="txtAnnual" runat="server" Font-Bold="true" Font-Names="Arial" Font-Size="10pt" Style="text-align: left;" ReadOnly="true" Text='<%# ((System.Data.DataRow)Container.DataItem)["HEDEF"] %>'></asp:TextBox>
                                    </td>
                                </tr>
                                <tr style="height: 10px;">
                                    <td align="left">
                                        <asp:Label ID="lblMonths" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text="Distribution"></asp:Label>
                                    </td>
                                    <td>
                                        <table>
                                            <tr>
                                                <th>
                                                    <asp:Label ID="lblJan" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblFeb" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblMar" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblApr" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblMay" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblJun" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblJul" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblAug" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblSep" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblOct" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblNov" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                                <th>
                                                    <asp:Label ID="lblDec" runat="server" Font-Names="Arial" Font-Size="8pt" Font-Bold="false" Font-Underline="true" Text=""></asp:Label>
                                                </th>
                                            </tr>
                                            <tr>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["JANUARY"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["FEBRUARY"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["MARCH"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["APRIL"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["MAY"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["JUNE"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["JULY"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["AUGUST"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["SEPTEMBER"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["OCTOBER"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["NOVEMBER"] %>
                                                </td>
                                                <td>
                                                    <%# ((System.Data.DataRow)Container.DataItem)["DECEMBER"] %>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </ItemTemplate>
                    </asp:DataList>
                </td>
            </tr>
            <tr style="height: 30px;">
                <td align="center" valign="middle">
                    <br />
                    <asp:Label ID="lblWarning" runat="server" Text="Girilecek değerler ____ formatında olmalıdır." ForeColor="Red"></asp:Label>
                    <br />
                </td>
            </tr>
            <tr style="height: 10px;">
                <td align="right">
                    <asp:Button ID="btnSave" runat="server" Text="Save" Width="100px" />
                    <asp:Button ID="btnCancel" runat="server" Text="Cancel" Width="100px" />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
