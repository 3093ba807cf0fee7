<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PreviewTemplate.aspx.cs" Inherits="NPCommon_Personalization_PreviewTemplate" EnableEventValidation="false" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Untitled Page</title>
    <style type="text/css">
        .wpz
        {
	        border:2px solid #cccccc;
	        height:100px !important;
	        vertical-align: top;
	        min-width: 20px;
	        margin: 5px;
        }
    </style>
</head>
<body style="background:none; background-color:#fff">
    <form id="form1" runat="server">
    <div>
    <asp:WebPartManager ID="WebPartManager1" runat="server" />
    <asp:PlaceHolder ID="placeHolder" runat="server" /> 
    </div>
    </form>
</body>
</html>
