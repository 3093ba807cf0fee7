<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BProgressPaymentReport.ascx.cs" Inherits="QuatazaB2BProgressPaymentReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <br />
        <br />
        <asp:Label ID="lblPrimTip" runat="server" style="text-decoration:underline;"></asp:Label>
        <br />
        <br />
        <table id="tGrid" runat="server" cellpadding="0" cellspacing="0" border="1" style="border-collapse:collapse;">
            <tr style="height:50px; text-align:center; vertical-align:middle; font-weight:bold; ">
                <th style="background-color:#FCEE35;"></th>
                <th style="background-color:#FCEE35;">Hedef Ciro</th>
                <th style="background-color:#FCEE35;">Prim %</th>
                <th style="background-color:#FCEE35;">Faturalanan<br />Toplam Ciro (000) TL</th>
                <th style="background-color:#FCEE35;">Gerçekleşen Prim<br />(000) TL</th>
            </tr>
            <tr style="height:30px; text-align:center; vertical-align:middle;">
                <td style="width:100px;background-color:#FCEE35;"><b>1. Dilim</b></td>
                <td style="width:100px;"><asp:Label ID="Label1" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td style="width:100px;"><asp:Label ID="Label2" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td style="width:200px;"><asp:Label ID="Label3" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td style="width:200px;"><asp:Label ID="Label4" runat="server" style="font-weight:normal;"></asp:Label></td>
            </tr>
            <tr style="height:30px; text-align:center; vertical-align:middle;">
                <td style="background-color:#FCEE35;"><b>2. Dilim</b></td>
                <td><asp:Label ID="Label5" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label6" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label7" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label8" runat="server" style="font-weight:normal;"></asp:Label></td>
            </tr>
            <tr style="height:30px; text-align:center; vertical-align:middle;">
                <td style="background-color:#FCEE35;"><b>3. Dilim</b></td>
                <td><asp:Label ID="Label9" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label10" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label11" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label12" runat="server" style="font-weight:normal;"></asp:Label></td>
            </tr>
            <tr style="height:30px; text-align:center; vertical-align:middle;">
                <td style="background-color:#FCEE35;"><b>Artan</b></td>
                <td></td>
                <td><asp:Label ID="Label13" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label14" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label15" runat="server" style="font-weight:normal;"></asp:Label></td>
            </tr>
            <tr style="height:50px; text-align:center; vertical-align:middle; font-weight:bold;">
                <td style="background-color:#FCEE35;"><b>Toplam</b></td>
                <td><asp:Label ID="Label16" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td></td>
                <td><asp:Label ID="Label17" runat="server" style="font-weight:normal;"></asp:Label></td>
                <td><asp:Label ID="Label18" runat="server" style="font-weight:normal;"></asp:Label></td>
            </tr>
        </table>
        <br />
        <asp:Label ID="lblAcik" runat="server" Visible="false" style="font-weight:bold; margin-left:10px;"></asp:Label>   
    </ContentTemplate>
</asp:UpdatePanel>
