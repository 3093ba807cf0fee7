<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PartFlowViewerControl.cs" Inherits="NUserControls_NPCommon_PartFlowViewerControl" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<rc:DGroup ID="DGPartFlowViewer" runat="server" Width="100%" Description="" ImageURL="~/NImages/redcode_logo.gif" GroupCaption="">
    <DescriptionCellStyle Width="300px" Font-Italic="true" />
    <InnerPanel>
        <InnerTemplate>
                    <rc:PageFlowViewer ID="PartFlowViewer" runat="server" Width="100%" OnCollectData="PartFlowViewer_OnCollectData" />
                </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
