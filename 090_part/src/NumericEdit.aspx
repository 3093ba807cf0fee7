<%@ Page Language="C#" AutoEventWireup="true" CodeFile="NumericEdit.aspx.cs" Inherits="__test__NumericEdit" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="cc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="cc2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <cc1:RCNumericEdit ID="ne" runat="server"></cc1:RCNumericEdit>
        <br />
        <cc2:RCTextEdit ID="te" runat="server"></cc2:RCTextEdit>
    </div>
    </form>
</body>
</html>
