/*
 * Renders parameter tab values as HTML tables and opens them in a print window. DoPrint loads the
 * logon detail and lets the parameter service fill the tab values. PrepareHTML and
 * RenderTableControl then turn each tab into a captioned two-column table. ShowPage hands the
 * joined HTML to the print page through session state and a startup script. The CSS properties
 * must be set before DoPrint, because they are read only while tables are rendered.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;

using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Params.Core.Common;

namespace Dorlevel.WEB.UI.Params.Common
{
 public class ParamPrinter
 {
  /// <summary>
  /// Page opened by ShowPage, relative to the application root; stays empty when the constructor
  /// receives a blank value.
  /// </summary>
  private string fPrintPage = "";
  private string fCSSParamCaption = "";
  private string fCSSParamValue = "";
  private string fCSSCaptionRow = "";
  private string fCSSTable = "";


  #region privates
  private List<RCRawDataItem> fRCItems;
  private Page fPage;

  /// <summary>
  /// Example: package Sales, module CRM, program Params and tab General give "Sales -&gt; CRM -&gt;
  /// Params / General".
  /// </summary>
  private string GetInfoRowText(ParamOptions POs, string TabCaption)
  {
   return POs.PackageName + " -> " + POs.ModuleName + " -> " + POs.ProgName + " / " + TabCaption;
  }


  private string RenderTableControl(DAL.Common.TabFullInfo TI, DAL.Common.TabValues tab)
  {
   Table T = ASPTable.AddTable(Unit.Empty);
   T.CssClass = fCSSTable;

   ParamOptions POs = ParamTabFactory.GetTabParamOptions(TI);
   // Runs before the header row is built, because GetInfoRowText reads the names held on POs.
   POs.UpdateProgInfoCaptions(this.fRCItems);


   var tr = ASPTable.AddRow(T);
   tr.CssClass = fCSSCaptionRow;
   // The header row is a single cell spanning both the caption and value columns.
   ASPTable.AddCell(tr, GetInfoRowText(POs, TI.CaptionResource.Caption), System.Web.UI.WebControls.HorizontalAlign.Left, "", System.Web.UI.WebControls.VerticalAlign.NotSet, 2);

   foreach (System.Collections.DictionaryEntry pair in tab.Values)
   {
    ParamOption? Pop = POs.GetParamOption(pair.Key.ToString());
    // A value key with no matching option stops rendering with an error that names the key.
    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(Pop), String.Format("Option with given key {0} not found", pair.Key.ToString()));

    TableRow r = ASPTable.AddRow(T);

    ASPTable.AddCell(r, Pop.Value.PopCaption, System.Web.UI.WebControls.HorizontalAlign.Left, this.fCSSParamCaption);
    ASPTable.AddCell(r, tab.Values[pair.Key].ToString(), System.Web.UI.WebControls.HorizontalAlign.Left, this.fCSSParamValue);
   }

   return RCWCCommon.RenderControlContent(T);
  }

  private string PrepareHTML(List<DAL.Common.TabValues> TabVals)
  {
   DAL.Common.TabFullInfo TI;

   string Result = "";
   foreach (DAL.Common.TabValues tv in TabVals)
   {
    if (Result.Trim() != String.Empty)
    {
     // The separator goes only between tables: three tabs give T1</br>T2</br>T3, with nothing
     // before the first table.
     Result += "</br>";
    }

    TI = ParamTabFactory.FindTab(tv.PackageID, tv.ModuleID, tv.ProgID, tv.TabOrder);

    Result += RenderTableControl(TI, tv);
   }

   return Result;
  }


  private void ShowPage(int LDID, string content)
  {
   // The HTML travels in session state under ParamPrint; only the logon detail id goes in the
   // query string.
   fPage.Session.Add("ParamPrint", content);
   // With application root /app/, print page Print.aspx and LDID 7, this gives
   // window.open('/app/Print.aspx?ldid=7');.
   string jsStr = "window.open('" + fPage.ResolveUrl("~/") + fPrintPage + "?" + "ldid" + "=" + LDID + "');";

   System.Web.UI.ScriptManager.RegisterStartupScript(fPage, fPage.GetType(), "PPrint", jsStr, true);
  }
  #endregion

  public ParamPrinter(List<RCRawDataItem> RCItems, Page page, string PrintPage)
  {
   // PrintPage must not be null, because Trim is called on it; when it is blank, nothing is stored
   // and page, items and print page keep their defaults.
   if (PrintPage.Trim() == String.Empty)
   {
    return;
   }

   this.fPrintPage = PrintPage;
   this.fPage = page;
   this.fRCItems = RCItems;
  }

  public void DoPrint(int logonDetailID, List<DAL.Common.TabValues> TabVals)
  {
   using (global::Dorlevel.WEB.UI.Param.ParamServiceFactory serviceFactory = new global::Dorlevel.WEB.UI.Param.ParamServiceFactory(true))
   {
    LogonDetail LD = SLP.GetLogonDetailById(logonDetailID);

    // ReadFldValues takes the list by ref and may hand back a different list, which PrepareHTML
    // then reads.
    serviceFactory.RCParamService.ReadFldValues(LD, ref TabVals);


    string LogStr = this.PrepareHTML(TabVals);

    this.ShowPage(logonDetailID, LogStr);
   }
  }

  public string ParamCaptionCSS { get { return this.fCSSParamCaption; } set { this.fCSSParamCaption = value; } }
  public string ParamValueCSS { get { return this.fCSSParamValue; } set { this.fCSSParamValue = value; } }
  public string CaptionRowCSS { get { return this.fCSSCaptionRow; } set { this.fCSSCaptionRow = value; } }
  public string TableCSS { get { return this.fCSSTable; } set { this.fCSSTable = value; } }
 }
}
