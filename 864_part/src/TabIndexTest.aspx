<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TabIndexTest.aspx.cs" Inherits="__test__TabIndexTest" EnableSessionState="ReadOnly" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <table>
            <tr>
                <td align="right">
                    
                </td>
            </tr>
        </table>
        <asp:Panel ID="Panel1" runat="server" TabIndex="1">
            Panel-1
            <asp:Panel ID="Panel5" runat="server" TabIndex="1">
                Panel-1.1
                <asp:Panel ID="Panel6" runat="server" TabIndex="1">
                    PAnel-1.1.1
                </asp:Panel>
                <asp:Panel ID="Panel7" runat="server" TabIndex="2">
                    Panel-1.1.2
                </asp:Panel>
            </asp:Panel>
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server" TabIndex="2">
            Panel-2
            <asp:Panel ID="Panel8" runat="server" TabIndex="1">
                Panel-2.1
                <asp:Panel ID="Panel9" runat="server" TabIndex="1">
                    PAnel-2.1.1
                </asp:Panel>
                <asp:Panel ID="Panel10" runat="server" TabIndex="2">
                    Panel-2.1.2
                </asp:Panel>
            </asp:Panel>
        </asp:Panel>
    </div>
    </form>
</body>
</html>
