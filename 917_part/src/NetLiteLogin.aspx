<%@ Page Language="C#" AutoEventWireup="true" CodeFile="NetLiteLogin.aspx.cs" Inherits="NetLiteLogin" EnableEventValidation="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server" style="width: 100%; height: 100%">
        <asp:Image ID="netliteLogo" runat="server" ImageUrl="~/NImages/netlite.png" />
        <asp:Panel ID="Pnllogin" runat="server">
                                    </asp:Panel>
    </form>
</body>
</html>
