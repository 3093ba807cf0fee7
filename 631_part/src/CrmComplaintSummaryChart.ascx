<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CrmComplaintSummaryChart.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmComplaintSummaryChart" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebChart.v8.3" Namespace="Infragistics.WebUI.UltraWebChart" TagPrefix="igchart" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<igchart:UltraChart ID="chartComplaintSum" runat="server" BackgroundImageFileName=""
    Border-Color="Black" Border-Thickness="0" ChartType="PieChart3D"
    EmptyChartText="Data Not Available. Please call UltraChart.Data.DataBind() after setting valid Data.DataSource"
    Height="172px" Style="direction: ltr" Width="391px"
    Transform3D-Scale="70" Transform3D-ZRotation="80">
    <Tooltips Font-Bold="False" Font-Italic="False" Font-Overline="False" Font-Strikeout="False" Font-Underline="False" />
    <Border Thickness="0" />
    <Data SwapRowsAndColumns="True" UseRowLabelsColumn="True">
        <EmptyStyle>
            <PointStyle CharacterFont="Microsoft Sans Serif, 7.8pt" />
        </EmptyStyle>
    </Data>
    <ColorModel AlphaLevel="255" ColorBegin="Pink" ColorEnd="DarkRed" ModelStyle="CustomLinear" />
    <Axis>
        <PE ElementType="None" Fill="Cornsilk" />
        <X LineThickness="1" TickmarkInterval="10" TickmarkStyle="Smart" Visible="False">
            <MajorGridLines AlphaLevel="255" Color="Gainsboro" DrawStyle="Dot" Thickness="1" Visible="True" />
            <MinorGridLines AlphaLevel="255" Color="LightGray" DrawStyle="Dot" Thickness="1" Visible="False" />
            <Labels Font="Verdana, 7pt" FontColor="DimGray" HorizontalAlign="Near" ItemFormatString="&lt;ITEM_LABEL&gt;"
                Orientation="Horizontal" VerticalAlign="Center" Visible="False">
                <SeriesLabels Font="Verdana, 7pt" FontColor="DimGray" FormatString="" HorizontalAlign="Near"
                    Orientation="Horizontal" VerticalAlign="Center">
                    <Layout Behavior="Auto" />
                </SeriesLabels>
                <Layout Behavior="Auto" />
            </Labels>
        </X>
        <Y LineThickness="1" TickmarkInterval="100" TickmarkStyle="Smart" Visible="False">
            <MajorGridLines AlphaLevel="255" Color="Gainsboro" DrawStyle="Dot" Thickness="1" Visible="True" />
            <MinorGridLines AlphaLevel="255" Color="LightGray" DrawStyle="Dot" Thickness="1" Visible="False" />
            <Labels Font="Verdana, 7pt" FontColor="DimGray" HorizontalAlign="Far" ItemFormatString="&lt;DATA_VALUE:00.##&gt;"
                Orientation="Horizontal" VerticalAlign="Center" Visible="False">
                <SeriesLabels Font="Verdana, 7pt" FontColor="DimGray" FormatString="" HorizontalAlign="Far"
                    Orientation="Horizontal" VerticalAlign="Center">
                    <Layout Behavior="Auto" />
                </SeriesLabels>
                <Layout Behavior="Auto" />
            </Labels>
        </Y>
        <Y2 LineThickness="1" TickmarkInterval="100" TickmarkStyle="Smart" Visible="False">
            <MajorGridLines AlphaLevel="255" Color="Gainsboro" DrawStyle="Dot" Thickness="1" Visible="True" />
            <MinorGridLines AlphaLevel="255" Color="LightGray" DrawStyle="Dot" Thickness="1" Visible="False" />
            <Labels Font="Verdana, 7pt" FontColor="Gray" HorizontalAlign="Near" ItemFormatString=""
                Orientation="Horizontal" VerticalAlign="Center" Visible="False">
                <SeriesLabels Font="Verdana, 7pt" FontColor="Gray" FormatString="" HorizontalAlign="Near"
                    Orientation="Horizontal" VerticalAlign="Center">
                    <Layout Behavior="Auto" />
                </SeriesLabels>
                <Layout Behavior="Auto" />
            </Labels>
        </Y2>
        <X2 LineThickness="1" TickmarkInterval="10" TickmarkStyle="Smart" Visible="False">
            <MajorGridLines AlphaLevel="255" Color="Gainsboro" DrawStyle="Dot" Thickness="1" Visible="True" />
            <MinorGridLines AlphaLevel="255" Color="LightGray" DrawStyle="Dot" Thickness="1" Visible="False" />
            <Labels Font="Verdana, 7pt" FontColor="Gray" HorizontalAlign="Far" ItemFormatString=""
                Orientation="Horizontal" VerticalAlign="Center" Visible="False">
                <SeriesLabels Font="Verdana, 7pt" FontColor="Gray" FormatString="" HorizontalAlign="Far"
                    Orientation="Horizontal" VerticalAlign="Center">
                    <Layout Behavior="Auto" />
                </SeriesLabels>
                <Layout Behavior="Auto" />
            </Labels>
        </X2>
        <Z LineThickness="1" TickmarkInterval="0" TickmarkStyle="Smart" Visible="False">
            <MajorGridLines AlphaLevel="255" Color="Gainsboro" DrawStyle="Dot" Thickness="1" Visible="True" />
            <MinorGridLines AlphaLevel="255" Color="LightGray" DrawStyle="Dot" Thickness="1" Visible="False" />
            <Labels Font="Verdana, 7pt" FontColor="DimGray" HorizontalAlign="Far" ItemFormatString="&lt;ITEM_LABEL&gt;"
                Orientation="Horizontal" VerticalAlign="Center" Visible="False">
                <SeriesLabels Font="Verdana, 7pt" FontColor="DimGray" HorizontalAlign="Far"
                    Orientation="Horizontal" VerticalAlign="Center">
                    <Layout Behavior="Auto" />
                </SeriesLabels>
                <Layout Behavior="Auto" />
            </Labels>
        </Z>
        <Z2 LineThickness="1" TickmarkInterval="0" TickmarkStyle="Smart" Visible="False">
            <MajorGridLines AlphaLevel="255" Color="Gainsboro" DrawStyle="Dot" Thickness="1" Visible="True" />
            <MinorGridLines AlphaLevel="255" Color="LightGray" DrawStyle="Dot" Thickness="1" Visible="False" />
            <Labels Font="Verdana, 7pt" FontColor="Gray" HorizontalAlign="Near" ItemFormatString=""
                Orientation="Horizontal" VerticalAlign="Center" Visible="False">
                <SeriesLabels Font="Verdana, 7pt" FontColor="Gray" HorizontalAlign="Near"
                    Orientation="Horizontal" VerticalAlign="Center">
                    <Layout Behavior="Auto" />
                </SeriesLabels>
                <Layout Behavior="Auto" />
            </Labels>
        </Z2>
    </Axis>
    <Legend BorderThickness="0" Visible="True" AlphaLevel="187" SpanPercentage="40" BackgroundColor="White">
        <Margins Bottom="20" Top="20" />
    </Legend>
</igchart:UltraChart>
<rc:LanguageBagExtender ID="LangBagExtSummaryChart" runat="server" />
