<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TestDbAware.aspx.cs" Inherits="NPTemelSet_TestDbAware" EnableEventValidation="false" %>
<%@ Register  Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="Dorlevel" %>
<%@ Register  Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="Dorlevel" %>
<%@ Register  Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.UserControls" TagPrefix="Dorlevel" %>
<%@ Register  Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.UserControls.Bootstrap3" TagPrefix="Dorlevel" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Untitled Page</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
       <Dorlevel:RCDataSource AfterInsertOperation="NavCurrent" DMTypeName="Dorlevel.DM.Core.CRM.CRMSatAktDM, RCBusiness" runat="server" id="rcdsInvoice"></Dorlevel:RCDataSource>    
    </div>
    <Dorlevel:RCDBLabel runat="server" ID="RCDBLabel1" DataField="SATAKTKOD" DataSourceID="rcdsInvoice" />
    <p>
        <Dorlevel:RCDBLabel runat="server" ID="RCDBLabel2" DataField="SATAKTISIM" DataSourceID="rcdsInvoice" />
        </p>
    <br />
    <asp:Button runat="server" ID="Button1" Text="First" onclick="Button1_Click" />
    <asp:Button runat="server" ID="Button2" Text="Next" onclick="Button2_Click" />
    <asp:Button runat="server" ID="Button3" Text="Prior" Width="42px" onclick="Button3_Click" />
    <asp:Button runat="server" ID="Button4" Text="Last" onclick="Button4_Click" />
    </form>
</body>
</html>
