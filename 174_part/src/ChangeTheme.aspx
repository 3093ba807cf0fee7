<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="ChangeTheme.aspx.cs" Inherits="NPCommon_ChangeTheme" EnableEventValidation="false" %>

<asp:Content ID="Content2" ContentPlaceHolderID="mc" runat="Server">
    <div class="bodyTable" style="height: 100%; width: 90%; padding: 10px">
        <h1 id="pCaption" runat="server"></h1>
        <asp:DataList ID="DataList1" runat="server" BorderStyle="None" BorderWidth="1px"
            CellPadding="3" CaptionAlign="Left" CellSpacing="2" Font-Bold="True" Height="16px"
            RepeatColumns="1" Width="80%" OnItemDataBound="DataList1_ItemDataBound"
            OnItemCommand="DataList1_ItemCommand">
            <HeaderTemplate>
                <table>
            </HeaderTemplate>
            <ItemTemplate>
                <tr valign="middle">
                    <td align="center">
                        <asp:ImageButton ID="imagePreview" runat="server" Width="250px" CommandName="select"
                            BorderWidth="1px" BorderStyle="Double" />
                    </td>
                    <td>
                        <b>
                            <asp:Label ID="lblName" runat="server" Text="" Width="128px" BorderStyle="None"
                                Enabled="False"></asp:Label></b>
                    </td>
                    <td>
                        <asp:Label ID="lblTarih" runat="server" Text="" Width="128px" BorderStyle="None"
                            Enabled="False"></asp:Label>
                    </td>
                </tr>
            </ItemTemplate>
            <FooterTemplate>
                </table>
            </FooterTemplate>
            <AlternatingItemStyle BackColor="WhiteSmoke" />
            <ItemStyle BackColor="White" BorderWidth="0px" Font-Size="X-Small" Wrap="False" />
            <HeaderStyle Font-Bold="True" ForeColor="WhiteSmoke" />
        </asp:DataList>
    </div>
</asp:Content>
