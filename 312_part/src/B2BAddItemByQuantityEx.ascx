<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BAddItemByQuantityEx.ascx.cs" Inherits="MELSAREL_B2B_B2BAddItemByQuanttiyEx" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>

<table cellspacing="5" style="margin-left: auto; margin-right: auto">
    <tr>
        <td>
            <asp:Panel ID="pnlAddItem" runat="server">
            </asp:Panel>
        </td>
    </tr>
    <tr>
        <td>
            <hr style="color: #eee; border-bottom-style: dotted" />
        </td>
    </tr>
    <tr id="trCostDetails" runat="server">
        <td>
            <table>
                <tr id="trPack" runat="server">
                    <td>
                        <asp:Label ID="Label1" runat="server" Text="Paket"></asp:Label>
                    </td>
                    <td>
                        <rc:RCNumericEdit ID="nePack" runat="server" Width="40px" AutoPostBack="True"></rc:RCNumericEdit>
                    </td>
                    <td align="center">
                        <asp:Label ID="Label2" runat="server" Text="x" Width="40px" Visible='<%# ShowCostField %>'></asp:Label>
                    </td>
                    <td>
                        <rc:RCDBNumberLabel ID="nlPackQ" runat="server" Visible='<%# ShowCostField %>'></rc:RCDBNumberLabel>
                    </td>
                    <td>
                        
                    </td>
                    <td align="center">
                        <asp:Label ID="Label3" runat="server" Text="=" Width="40px" Visible='<%# ShowCostField %>'></asp:Label>
                    </td>
                    <td>
                        <rc:RCDBNumberLabel ID="neTotalQ" runat="server" Visible='<%# ShowCostField %>'></rc:RCDBNumberLabel>
                    </td>
                    <td>
                        <rc:RCDBLabel ID="lblPT2" runat="server" DataField="OLCU_BR1" Visible='<%# ShowCostField %>'></rc:RCDBLabel>
                    </td>
                </tr>
                <tr id="trCost" runat="server">
                    <td>
                        <asp:Label ID="lblQuantity" runat="server" Text="Toplam Miktar"></asp:Label>
                    </td>
                    <td>
                        <rc:RCNumericEdit ID="txtItemQuantity" runat="server" Width="40px" AutoPostBack="False" Enabled="False"></rc:RCNumericEdit>
                    </td>
                    <td align="center">
                        <asp:Label ID="lblX" runat="server" Text="x" Width="40px" Visible='<%# ShowCostField %>'></asp:Label>
                    </td>
                    <td>
                        <rc:RCDBNumberLabel ID="dblblCost" runat="server" Visible='<%# ShowCostField %>'></rc:RCDBNumberLabel>
                    </td>
                    <td>
                        <rc:RCDBLabel ID="dblblCostType" runat="server" Text="TL" Visible='<%# ShowCostField %>'></rc:RCDBLabel>
                    </td>
                    <td align="center">
                        <asp:Label ID="lblEq" runat="server" Text="=" Width="40px" Visible='<%# ShowCostField %>'></asp:Label>
                    </td>
                    <td>
                        <rc:RCDBNumberLabel ID="dblblCalcCost" runat="server" Visible='<%# ShowCostField %>'></rc:RCDBNumberLabel>
                    </td>
                    <td>
                        <rc:RCDBLabel ID="dblblCalcCostType" runat="server" Text="TL" Visible='<%# ShowCostField %>'></rc:RCDBLabel>
                    </td>
                </tr>
                <tr id="trCustomCost" runat="server" visible='<%# ShowCustomCostField %>'>
                    <td>
                    </td>
                    <td>
                    </td>
                    <td align="center">
                        <asp:Label ID="lblX2" runat="server" Text="x" Width="40px"></asp:Label>
                    </td>
                    <td>
                        <rc:RCDBNumberLabel ID="dblblCustomCost" runat="server"></rc:RCDBNumberLabel>
                    </td>
                    <td>
                        <rc:RCDBLabel ID="dblblCustomCostType" runat="server"></rc:RCDBLabel>
                    </td>
                    <td align="center">
                        <asp:Label ID="lblEq2" runat="server" Text="=" Width="40px"></asp:Label>
                    </td>
                    <td>
                        <rc:RCDBNumberLabel ID="dblblCalcCustomCost" runat="server"></rc:RCDBNumberLabel>
                    </td>
                    <td>
                        <rc:RCDBLabel ID="dblblCalcCustomCostType" runat="server"></rc:RCDBLabel>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td align="center" style="width: 100%; height: 100%;" valign="middle">
            <asp:Label ID="lblQuantityMsg" runat="server" Visible="False"></asp:Label>
        </td>
    </tr>
    <tr>
        <td align="center" style="width: 100%; height: 100%;" valign="bottom">
            <hr style="color: #eee" />
            <asp:ImageButton ID="btnAdd" runat="server" ImageUrl="~/NImages/NButtons/btnPost.png" ToolTip="Ekle" OnClientClick="$find('popupAddQ_Bhvr').hide();" OnClick="btnAdd_Click" />
            <asp:Literal ID="ltrlSpace" runat="server" Text="&nbsp"></asp:Literal>
            <asp:ImageButton ID="btnClose" runat="server" ImageUrl="~/NImages/NButtons/btnDelete.png" OnClientClick="$find('popupAddQ_Bhvr').hide();return false;" ToolTip="Vazgeç" />
        </td>
    </tr>
</table>
