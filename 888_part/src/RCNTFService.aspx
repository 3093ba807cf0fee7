<%@ Page Language="C#" AutoEventWireup="true" CodeFile="RCNTFService.aspx.cs" Inherits="RCNTFServicePage" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Untitled Page</title>
</head>
<body>
    <form id="form1" runat="server">
    <table>
        <tr>
            <td>
                <asp:Label ID="ErrLabel" runat="server" Text="ErrLabel"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button1" runat="server" Text="Send Message" OnClick="Button1_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button2" runat="server" Text="Get Messages" OnClick="Button2_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button7" runat="server" Text="Get Messages via Date" OnClick="Button7_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button5" runat="server" Text="Delete Messages" OnClick="Button5_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button3" runat="server" Text="Get Status" OnClick="Button3_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button4" runat="server" Text="Get Status List" OnClick="Button4_Click" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Button ID="Button6" runat="server" Text="Set Status" OnClick="Button6_Click" />
            </td>
        </tr>
           <tr>
            <td>
                <asp:Button ID="BtnSendMailSync8" runat="server" Text="Send Mail" OnClick="BtnSendMailSync8_Click" />
            </td>
        </tr>
         
        <tr>
            <td>
                <asp:Calendar ID="Calendar1" runat="server"></asp:Calendar>
                <asp:Calendar ID="Calendar2" runat="server"></asp:Calendar>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label1" runat="server" Text="Msg ID Filter : "></asp:Label>
                <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>            
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label2" runat="server" Text="Status : "></asp:Label>            
                <asp:TextBox ID="TXTStatus" runat="server"></asp:TextBox>            
            </td>
        </tr>
        <tr>
            <td>
                <asp:ListBox ID="ListBox1" runat="server" Width="274px"></asp:ListBox>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
