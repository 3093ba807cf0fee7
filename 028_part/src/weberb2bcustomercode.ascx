<%@ Control Language="C#" AutoEventWireup="true" CodeFile="weberb2bcustomercode.ascx.cs" Inherits="QuatazaB2BCustomerCode" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Reports/CustomerCode.ascx" TagName="CustomerCode" TagPrefix="uc" %>
<uc:CustomerCode ID="CustCode" runat="server" />
