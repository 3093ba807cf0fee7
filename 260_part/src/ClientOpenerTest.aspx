<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ClientOpenerTest.aspx.cs" Inherits="ClientOpenerTest" %>

<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="cc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<cc3:ClientWindowOpener ID="RQOpener" runat="server" OpenInNewWindow="True" 
    PageURL="~/NPTemelSet/RQ/RQSummaryPage.aspx" oncollectparameters="CollectRQParam" />
<cc3:ClientWindowOpener ID="SalesOrderOpener" runat="server" OpenInNewWindow="True" 
    PageURL="~/NPTemelSet/Invoice/SalesOrderSummaryPage.aspx" 
    oncollectparameters="CollectSalesOrderParam" />
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Untitled Page</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:linkbutton id="btn1" runat="server" text="Teklif İzle"></asp:linkbutton>
    <asp:linkbutton id="btn2" runat="server" text="Sipariş İzle"></asp:linkbutton>
    </form>
</body>
</html>
