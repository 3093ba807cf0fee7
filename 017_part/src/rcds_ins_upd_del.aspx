<%@ Page Language="C#" AutoEventWireup="true" CodeFile="rcds_ins_upd_del.aspx.cs" Inherits="__test__rcinsupddel" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Untitled Page</title></head>
<body>
    <form id="form1" runat="server">
    <rc:RCDataSource ID="test" runat="server" PageSize="1"
        AfterInsertOperation="Refresh"
        AfterUpdateOperation="Requery"
        DMTypeName="Dorlevel.DM.Core.Inventory.ReadOnlyStok,RCBusiness"
        IUDDMTypeName="Dorlevel.DM.Core.Inventory.TblStSabitDM,RCBusiness"
        AfterInitNavigation="Last" />
    <asp:Button ID="Button1" runat="server" Text="Select çek, sonra update yap" OnClick="Button1_Click" />
    </form>
</body>
</html>
