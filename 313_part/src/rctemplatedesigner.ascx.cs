/*
 * Edits a document template in two steps. The first view is a DataList of named template keys,
 * each with a value type, a value and a data type. The second view hosts EdalDesgn, which edits
 * member and column definitions. State lives in ViewState-backed properties so it survives
 * postbacks. SetData must run first to set the design id and the package, module and program
 * scope. DoActivationDataBind then navigates the data source, and OnDataChange either loads the
 * stored definition or builds an empty skeleton. OnPreRender rebinds both views, and on save
 * OnGetPostDataTable adds the scope columns and the serialized definition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Collections;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Packages;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPCommon_RCTemplateDesigner : RCDataUserControl<BelgeSablonUI, BelgeSablonPOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Server controls from the markup; EdalDesgn receives the definition through BindData and
    /// hands back the edited one through GetTemplateDefinitionDAL.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGMInfo;
    protected global::Dorlevel.WEB.UI.RCLabel lblKod;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtkod;
    protected global::Dorlevel.WEB.UI.RCLabel lblAd;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit TxtAd;
    protected global::System.Web.UI.WebControls.DataList dlVDef;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RCLangExt;
    protected global::System.Web.UI.WebControls.MultiView mvTmp;
    protected global::System.Web.UI.WebControls.View vwMn;
    protected global::Dorlevel.WEB.UI.Common.DGroup dgEDAL;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton imgNext;
    protected global::System.Web.UI.WebControls.View vwDtl;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton imgbck;
    protected global::ASP.nusercontrols_nptemelset_common_rctemplateedaldesigner_ascx EdalDesgn;
    #region Captions
    /// <summary>
    /// Language resources keyed by numeric id; DoAddManualLanguageResource registers them under
    /// codes and DoAfterLanguageBagReady turns them into caption arrays.
    /// </summary>
    readonly LanguageResource ADD = new LanguageResource(1293);
    readonly LanguageResource EXTRACT = new LanguageResource(1780);

    readonly LanguageResource VALNAME = new LanguageResource(4495);
    readonly LanguageResource VALTYPE = new LanguageResource(4496);
    readonly LanguageResource VALVALUE = new LanguageResource(4497);
    readonly LanguageResource DATAVALUE = new LanguageResource(4498);

    readonly LanguageResource CONST_DEF = new LanguageResource(4501);

    readonly LanguageResource VAL_ENT = new LanguageResource(4502);
    readonly LanguageResource EXP_ENT = new LanguageResource(4503);

    /// <summary>
    /// Declaration order here does not matter; the order used to build DataTypeCaps decides which
    /// number each data type gets in the CbNds list.
    /// </summary>
    readonly LanguageResource TEXT_TYPE = new LanguageResource(4504);
    readonly LanguageResource QUANTITY = new LanguageResource(623);
    readonly LanguageResource AMOUNT = new LanguageResource(1690);
    readonly LanguageResource PRICE = new LanguageResource(1713);
    readonly LanguageResource RATE = new LanguageResource(1699);
    readonly LanguageResource FX_AMOUNT = new LanguageResource(1691);
    readonly LanguageResource FX_PRICE = new LanguageResource(1714);
    readonly LanguageResource FX_RATE = new LanguageResource(1692);
    readonly LanguageResource FIRM_FX_AMOUNT = new LanguageResource(199);
    readonly LanguageResource DATE_TYPE = new LanguageResource(198);
    readonly LanguageResource CHAR_TYPE = new LanguageResource(4528);
    readonly LanguageResource INTEGER_TYPE = new LanguageResource(4554);
    readonly LanguageResource BYTE_TYPE = new LanguageResource(4568);
    readonly LanguageResource DESC_I = new LanguageResource(4514);
    readonly LanguageResource DESC_II = new LanguageResource(4532);
    readonly LanguageResource DESC_III = new LanguageResource(4533);
    readonly LanguageResource DESC_IV = new LanguageResource(4534);

    readonly LanguageResource DG_MATCH_CAP = new LanguageResource(4505);
    readonly LanguageResource DG_MATCH_DESC = new LanguageResource(4506);
    
    /// <summary>
    /// Per-request flag, set when the postback targets the designer and it has already been bound
    /// in DoFormLoad, so OnPreRender does not bind it again.
    /// </summary>
    bool donotDraw = false;
    /// <summary>
    /// Per-request flag, set when a navigation is cancelled by failed validation, so the Insert
    /// branch of OnDataChange keeps the user's unsaved definition.
    /// </summary>
    bool fromnavigate = false;
    /// <summary>
    /// Per-request flag, set by the add and remove row commands, which rebind the list themselves;
    /// OnPreRender then skips BindTemplateKeys, which would overwrite the edited rows.
    /// </summary>
    bool fromext = false;
    #endregion

    /// <summary>
    /// Rebuilds TemplateKeys from the list rows without any validation. Type and DataType are the
    /// dropdown values parsed as Int16 and cast to the enums.
    /// </summary>
    private void FillTemplateKeys()
    {
      // Clearing first means a row removed from the list also disappears from the definition.
      fTemplateDefinitionDAL.TemplateKeys.Clear();

      foreach (DataListItem item in dlVDef.Items)
      {
        // Rows with an empty name are blank placeholders and are skipped.
        if ((item.FindControl("TxValName") as TextBox).Text != string.Empty)
        {

          fTemplateDefinitionDAL.TemplateKeys.Add(new TemplateKey()
          {
            Name = (item.FindControl("TxValName") as TextBox).Text,
            Type = (TemplateValueType)Convert.ToInt16((item.FindControl("CbValType") as DropDownList).SelectedValue),
            Value = (item.FindControl("TxVal") as TextBox).Text,
            DataType = (TemplateValueDataType)Convert.ToInt16((item.FindControl("CbNds") as DropDownList).SelectedValue)
          });


        }
      }
    }

    /// <summary>
    /// Validating form of FillTemplateKeys. It writes a warning and returns false when a name
    /// repeats, when a type 0 or type 2 row has an empty value, or when no row has a name. Keys
    /// from valid rows are still added even when the result is false.
    /// </summary>
    private bool ControlAndFillTemplateKeys()
    {

      TextBox txt = null;
      TextBox txtval = null;
      DropDownList cbVal = null;
      bool enam = false;
      bool res = true;

      fTemplateDefinitionDAL.TemplateKeys.Clear();

      // Used as a set of names already seen; the default comparer makes the duplicate check
      // case-sensitive.
      Hashtable ht = new Hashtable();

      foreach (DataListItem item in dlVDef.Items)
      {

        txt = item.FindControl("TxValName") as TextBox;
        if (txt.Text != string.Empty)
        {

          enam = true;
          txtval = item.FindControl("TxVal") as TextBox;
          cbVal = item.FindControl("CbValType") as DropDownList;

          // Only the first occurrence is kept. With rows named A, B and A, the third row warns and
          // is not added, while A and B stay in TemplateKeys.
          if (ht.Contains(txt.Text))
          {
            WriteMessage(WebMessageType.Warn, "Şablon içerisinde aynı ismi taşıyan alanlar tanımlanamaz");
            res = false;
          }
          else
          {
            ht.Add(txt.Text, txt.Text);
            fTemplateDefinitionDAL.TemplateKeys.Add(new TemplateKey()
            {
              Name = txt.Text,
              Type = (TemplateValueType)Convert.ToInt16(cbVal.SelectedValue),
              Value = txtval.Text,
              DataType = (TemplateValueDataType)Convert.ToInt16((item.FindControl("CbNds") as DropDownList).SelectedValue)
            });

            // Type values are positions in InputTypeCaps: 0 is CONST_DEF, 1 VAL_ENT and 2 EXP_ENT.
            // So constant and formula rows need a value and value-entry rows may leave it empty.
            if (Convert.ToInt16(cbVal.SelectedValue) == 0 && txtval.Text == string.Empty)
            {
              WriteMessage(WebMessageType.Warn, "Sabit tipli şablon alan tanımlamalarının, değerleri boş geçilemez.");
              txtval.Focus();
              res = false;
            }
            else
            {
              if (Convert.ToInt16(cbVal.SelectedValue) == 2 && txtval.Text == string.Empty)
              {
                WriteMessage(WebMessageType.Warn, "Formül tipli şablon alan tanımlamalarının, değerleri boş geçilemez.");
                txtval.Focus();
                res = false;
              }
            }
          }
        }
      }
      // Reached only when every row name was blank; focus moves to the first row's name box.
      if (!enam)
      {
        WriteMessage(WebMessageType.Warn, "En az bir şablon alan tanımlaması yapılmalıdır.");
        (dlVDef.Items[0].FindControl("TxValName") as TextBox).Focus();
        return false;
      }

      return res;
    }

    #region Eventlar ve emirleri
    /// <summary>
    /// Registers the captions of the two group controls and the "Captions" group codes that the
    /// markup can refer to.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
      base.DoAddManualLanguageResource(sender, e);

      RCLangExt.AddControlPropRes(dgEDAL, new LanguageResource(4536), "Description");
      RCLangExt.AddControlPropRes(DGMInfo, new LanguageResource(4513), "GroupCaption");
      RCLangExt.AddControlPropRes(DGMInfo, new LanguageResource(4514), "Description");

      LangGrp rg = RCLangExt.AddGroup("Captions");
      rg.AddCodeRes("ValName", VALNAME);
      rg.AddCodeRes("ValType", VALTYPE);
      rg.AddCodeRes("ValEnt", VALVALUE);
      rg.AddCodeRes("DataType", DATAVALUE);
      rg.AddCodeRes("Add", ADD);
      rg.AddCodeRes("Extract", EXTRACT);
      rg.AddCodeRes("Const", CONST_DEF);
      rg.AddCodeRes("ValEntC", VAL_ENT);
      rg.AddCodeRes("Formula", EXP_ENT);
      rg.AddCodeRes("TextT", TEXT_TYPE);
      rg.AddCodeRes("QType", QUANTITY);
      rg.AddCodeRes("AType", AMOUNT);
      rg.AddCodeRes("PType", PRICE);
      rg.AddCodeRes("RATE", RATE);
      rg.AddCodeRes("FAType", FX_AMOUNT);
      rg.AddCodeRes("FPType", FX_PRICE);
      rg.AddCodeRes("FXR_Type", FX_RATE);
      rg.AddCodeRes("FFXA_TYPE", FIRM_FX_AMOUNT);
      rg.AddCodeRes("DATE_TYPE", DATE_TYPE);
      rg.AddCodeRes("CHAR_TYPE", CHAR_TYPE);
      rg.AddCodeRes("INT_TYPE", INTEGER_TYPE);
      rg.AddCodeRes("BYTE_TYPE", BYTE_TYPE);
      rg.AddCodeRes("DESCI", DESC_I);
      rg.AddCodeRes("DESCII", DESC_II);
      rg.AddCodeRes("DESCIII", DESC_III);
      rg.AddCodeRes("DESCIV", DESC_IV);
    }

    /// <summary>
    /// Resolves the captions once into ViewState arrays. dlVDef_ItemDataBound reads them by
    /// position: Captions for the header, and the indexes of InputTypeCaps and DataTypeCaps as
    /// dropdown values.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
      base.DoAfterLanguageBagReady(sender, e);

      Captions = new string[] { LanguageBagExtender.GetCaption(VALNAME),
        LanguageBagExtender.GetCaption(VALTYPE),
        LanguageBagExtender.GetCaption(VALVALUE),
        LanguageBagExtender.GetCaption(DATAVALUE),
        LanguageBagExtender.GetCaption(ADD),
        LanguageBagExtender.GetCaption(EXTRACT)};

      InputTypeCaps = new string[] { LanguageBagExtender.GetCaption(CONST_DEF), 
        LanguageBagExtender.GetCaption(VAL_ENT),
        LanguageBagExtender.GetCaption(EXP_ENT)};

      // This order sets the stored DATA_TYPE numbers. Text is 0, quantity 1 and rate 2, so
      // choosing the FX_RATE caption posts 7.
      DataTypeCaps = new string[] { LanguageBagExtender.GetCaption(TEXT_TYPE), 
        LanguageBagExtender.GetCaption(QUANTITY),
        LanguageBagExtender.GetCaption(RATE),
        LanguageBagExtender.GetCaption(AMOUNT),
        LanguageBagExtender.GetCaption(FX_AMOUNT),
        LanguageBagExtender.GetCaption(FIRM_FX_AMOUNT),
        LanguageBagExtender.GetCaption(PRICE),
        LanguageBagExtender.GetCaption(FX_RATE),
        LanguageBagExtender.GetCaption(FX_PRICE),
        LanguageBagExtender.GetCaption(DATE_TYPE),
        LanguageBagExtender.GetCaption(CHAR_TYPE),
        LanguageBagExtender.GetCaption(INTEGER_TYPE),
        LanguageBagExtender.GetCaption(BYTE_TYPE)};

      // The four description parts are joined with no separator.
      DGMInfo.Description = LanguageBagExtender.GetCaption(DESC_I) +
                            LanguageBagExtender.GetCaption(DESC_II) +
                            LanguageBagExtender.GetCaption(DESC_III) +
                            LanguageBagExtender.GetCaption(DESC_IV);
    }

    /// <summary>
    /// Handler for EdalDesgn.OnTemplateChanged; stores the designer's definition so that validation
    /// and OnPreRender work on the edited copy.
    /// </summary>
    public void TemplateChanged(TemplateDefinitionDAL TempDefinitionDAL)
    {

      fTemplateDefinitionDAL = TempDefinitionDAL;

    }

    /// <summary>
    /// Event handlers are attached on every request because ASP.NET does not keep them between
    /// postbacks. After a save the current row is refreshed; after a delete the data source goes to
    /// the first row.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
      base.DoFormLoad(sender, e);

      (this.txtkod as RCTextEdit).OnLookUpFilter += new LookUpFilterEventType(txtkod_OnLookUpFilter);
      this.txtkod.ValueChange += new ValueChangeHandler(txtkod_ValueChange);
      this.dlVDef.ItemDataBound += new DataListItemEventHandler(dlVDef_ItemDataBound);
      this.dlVDef.ItemCommand += new DataListCommandEventHandler(dlVDef_ItemCommand);

      EdalDesgn.OnTemplateChanged += new TemplateChanged(TemplateChanged);

      this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
      this.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
      this.ActiveDataSource.OnBeforeNavigate += new OnBeforeNavigate(ActiveDataSource_OnBeforeNavigate);
      this.ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);

      this.ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
      this.ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
      this.ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.GotoFirstRow;
      this.imgNext.Click += new ClickHandler(imgNext_Click);
      this.imgbck.Click += new ClickHandler(imgbck_Click);
      // When __EVENTTARGET contains any of the designer's target names, the designer is bound
      // here, and donotDraw suppresses the second bind in OnPreRender.
      foreach (DictionaryEntry item in EdalDesgn.EventTargetNames)
      {
        if (Request["__EVENTTARGET"].Contains(item.Key.ToString()))
        {
          donotDraw = true;
          EdalDesgn.BindData(fTemplateDesignerInfo, fTemplateDefinitionDAL);
        }
      } 

    }

    /// <summary>
    /// A refresh of the current record always returns the user to the key list view.
    /// </summary>
    void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
      if (eventArgs.DBNavigation == DBNavigation.Current)
        mvTmp.ActiveViewIndex = 0;
    }

    void imgbck_Click(object sender, ButtonEventArgs e)
    {
      mvTmp.SetActiveView(vwMn);
    }

    /// <summary>
    /// Moves to the designer view only when the keys validate; as a side effect TemplateKeys is
    /// refreshed from the rows.
    /// </summary>
    void imgNext_Click(object sender, ButtonEventArgs e)
    {
      if (ControlAndFillTemplateKeys())
      {
        mvTmp.SetActiveView(vwDtl);
      }
    }

    /// <summary>
    /// Any navigation except Current first validates the rows; on failure it is cancelled through
    /// Result and fromnavigate is set. The scope filter is applied in every case.
    /// </summary>
    void ActiveDataSource_OnBeforeNavigate(RCDataSource dataSource, BeforeNavigationEventArgs eventArgs)
    {
      if (eventArgs.DBNavigation != DBNavigation.Current && !ControlAndFillTemplateKeys())
      {
        fromnavigate = true;
        eventArgs.Result = false;
      }

      // The same package, module and program filter is used by txtkod_OnLookUpFilter, so lookup
      // and navigation see the same records.
      SQLAndGroup andgr = new SQLAndGroup();
      andgr.Filters.Add(new SQLCondition("PAKET_NO", SQLOperator.Equal, Convert.ToInt32(fPackageType)));
      andgr.Filters.Add(new SQLCondition("MODUL_NO", SQLOperator.Equal, fModuleNo));
      andgr.Filters.Add(new SQLCondition("PROGRAM_NO", SQLOperator.Equal, fProgNo));

      dataSource.Filters = andgr;
    }

    /// <summary>
    /// Fills the key list from the definition, converting the enums to ints so ItemDataBound can
    /// select them by string. With no keys it shows five blank rows of type 0 and data type 0.
    /// </summary>
    private void BindTemplateKeys()
    {
      System.Data.DataTable resTable = new System.Data.DataTable();
      resTable.Columns.Add("VALUE_NAME");
      resTable.Columns.Add("VALUE_TYPE");
      resTable.Columns.Add("VALUE");
      resTable.Columns.Add("DATA_TYPE");

      if (fTemplateDefinitionDAL.TemplateKeys.Count > 0)
        foreach (TemplateKey tmpKey in fTemplateDefinitionDAL.TemplateKeys)
          resTable.Rows.Add(tmpKey.Name, Convert.ToInt32(tmpKey.Type), tmpKey.Value, Convert.ToInt32(tmpKey.DataType));

      else
        for (int i = 0; i < 5; i++)
          resTable.Rows.Add("", 0, "", 0);

      // Must be set before DataBind, because ItemDataBound uses it to decide which row shows the
      // add and remove buttons.
      DefItemCount = resTable.Rows.Count;

      // Select() yields DataRow objects, which is what ItemDataBound casts DataItem to.
      dlVDef.DataSource = resTable.Select();
      dlVDef.DataBind();

    }
    /// <summary>
    /// In Normal state it reads the first row into ViewState and deserializes SABLON_DATA using the
    /// stored version string. In Insert state it resets the id and builds a fresh definition.
    /// </summary>
    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
      if (currentState == RCDataState.Normal)
      {

        FDesingId = Convert.ToInt32(dataTable.Rows[0]["SABLON_ID"]);
        fTemplateCode = dataTable.Rows[0]["SABLON_KODU"].ToString();
        fPackageType = (PackageType)Convert.ToInt32(dataTable.Rows[0]["PAKET_NO"]);
        fModuleNo = Convert.ToInt32(dataTable.Rows[0]["MODUL_NO"]);
        fProgNo = Convert.ToInt32(dataTable.Rows[0]["PROGRAM_NO"]);

        fTemplateDefinitionDAL = UIObject.GetTemplateDefinitionDAL((byte[])dataTable.Rows[0]["SABLON_DATA"], dataTable.Rows[0]["SABLON_DATA_VERSIYON"].ToString());
        DefItemCount = fTemplateDefinitionDAL.TemplateKeys.Count;
      }
      else if (currentState == RCDataState.Insert)
      {
        // -1 is below 1, so IsInsertMode reports insert.
        FDesingId = -1;
        if (!fromnavigate)
        {
          txtkod.Focus();
          
          DefItemCount = 5;
          fTemplateDefinitionDAL = null;

          // MemberPropertiesInfo[0] describes the main member; each of its ColumnPOPNames becomes
          // a column whose value is "0".
          fTemplateDefinitionDAL = new TemplateDefinitionDAL()
          {
            TemplateKeys = new List<TemplateKey>(),
            TemplateMainMemberInfo = new TemplateMemberInfo()
            {
              MemberName = fTemplateDesignerInfo.MemberPropertiesInfo[0].MemberName,
              MemberListName = fTemplateDesignerInfo.MemberPropertiesInfo[0].MemberListName,
              MemberItems = new List<TemplateMemberItem>()
            }
          };

          TemplateMemberItem main = new TemplateMemberItem()
          {
            Details = new List<TemplateMemberInfo>(),
            MemberColumns = new List<TemplateColumnInfo>()
          };

          for (int i = 0; i < fTemplateDesignerInfo.MemberPropertiesInfo[0].ColumnPOPNames.Length; i++)
          {
            main.MemberColumns.Add(new TemplateColumnInfo()
            {
              Name = fTemplateDesignerInfo.MemberPropertiesInfo[0].ColumnPOPNames[i],
              Value = "0"
            });
          }

          TemplateMemberInfo detailMember = null;
          TemplateMemberItem detailMemberItem = null;

          // Every later entry becomes a detail member with one zeroed item under main.Details. For
          // example, three entries give a main member with two details.
          for (int i = 1; i < fTemplateDesignerInfo.MemberPropertiesInfo.Length; i++)
          {
            detailMember = new TemplateMemberInfo()
            {
              MemberName = fTemplateDesignerInfo.MemberPropertiesInfo[i].MemberName,
              MemberListName = fTemplateDesignerInfo.MemberPropertiesInfo[i].MemberListName,
              MemberItems = new List<TemplateMemberItem>(),
            };

            detailMemberItem = new TemplateMemberItem()
            {
              MemberColumns = new List<TemplateColumnInfo>()
            };

            for (int j = 0; j < fTemplateDesignerInfo.MemberPropertiesInfo[i].ColumnPOPNames.Length; j++)
            {
              detailMemberItem.MemberColumns.Add(new TemplateColumnInfo()
              {
                Name = fTemplateDesignerInfo.MemberPropertiesInfo[i].ColumnPOPNames[j],
                Value = "0"
              });
            }

            detailMember.MemberItems.Add(detailMemberItem);

            main.Details.Add(detailMember);

          }

          // The main member ends up with exactly one item.
          fTemplateDefinitionDAL.TemplateMainMemberInfo.MemberItems.Add(main);


        } 
       
      }
    }

    /// <summary>
    /// Finds the template id for the typed code and jumps to it by key.
    /// </summary>
    void txtkod_ValueChange(object sender, ValueChangeEventArgs e)
    {
      string code = this.txtkod.Text;

      // The template id is looked up by code within the current package, module and program.
      FDesingId = this.UIObject.GetTemplateId(code, fPackageType, fModuleNo, fProgNo);

      // Filters are cleared before the FindKey navigation.
      this.ActiveDataSource.Filters = null;

      this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { FDesingId });

      // Inactive after FindKey means no record was reached. The data source then goes to the first
      // row and the typed code is written back into the box.
      if (ActiveDataSource.DataState == RCDataState.Inactive)
      {
        this.ActiveDataSource.Navigate(DBNavigation.First);
        this.txtkod.Text = code;
      }
      txtkod.Focus();
    }

    /// <summary>
    /// Limits the code lookup list to the current package, module and program.
    /// </summary>
    void txtkod_OnLookUpFilter(LookUpFilterEventArgs args)
    {
      SQLAndGroup andgr = new SQLAndGroup();
      andgr.Filters.Add(new SQLCondition("PAKET_NO", SQLOperator.Equal, Convert.ToInt32(fPackageType)));
      andgr.Filters.Add(new SQLCondition("MODUL_NO", SQLOperator.Equal, fModuleNo));
      andgr.Filters.Add(new SQLCondition("PROGRAM_NO", SQLOperator.Equal, fProgNo));

      args.Filter = andgr;
    }

    /// <summary>
    /// Called while the data source gathers posted values. Keys are refreshed without validation,
    /// then the scope columns and the serialized definition are added.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {

      FillTemplateKeys();

      AdditionalColumnsAndValues.Add("PAKET_NO", Convert.ToInt32(fPackageType));
      AdditionalColumnsAndValues.Add("MODUL_NO", Convert.ToInt32(fModuleNo));
      AdditionalColumnsAndValues.Add("PROGRAM_NO", Convert.ToInt32(fProgNo));
      // The bytes come from the definition returned by EdalDesgn, not directly from
      // fTemplateDefinitionDAL.
      AdditionalColumnsAndValues.Add("SABLON_DATA",
       UIObject.GetTemplateDefinitionAsByteArray(EdalDesgn.GetTemplateDefinitionDAL()));

      // The fixed version tag is stored with the data and passed back to GetTemplateDefinitionDAL
      // when the record is loaded.
      AdditionalColumnsAndValues.Add("SABLON_DATA_VERSIYON", "BIN10");
    }

    #region Eklememe işlemleri
    /// <summary>
    /// Copies the controls of the row at 1-based position index into dt as strings; dropdowns give
    /// their selected values.
    /// </summary>
    private void AddRow(DataTable dt, int index)
    {
      dt.Rows.Add((dlVDef.Items[index - 1].FindControl("TxValName") as TextBox).Text,
       (dlVDef.Items[index - 1].FindControl("CbValType") as DropDownList).SelectedValue,
       (dlVDef.Items[index - 1].FindControl("TxVal") as TextBox).Text,
       (dlVDef.Items[index - 1].FindControl("CbNds") as DropDownList).SelectedValue);
    }
    /// <summary>
    /// CommandArgument is the clicked row's 1-based number. Both commands rebuild the whole table
    /// from the posted controls and rebind.
    /// </summary>
    void dlVDef_ItemCommand(object source, DataListCommandEventArgs e)
    {
      DataTable dt;
      switch (e.CommandName)
      {
        // Remove: every row except the clicked one is copied. With four rows and argument 2, rows
        // 1, 3 and 4 remain and DefItemCount becomes 3.
        case "ExtractRow":
          fromext = true;
          dt = GetEmptyValueTable();

          for (int i = 1; i <= dlVDef.Items.Count; i++)
            if (i != Convert.ToInt32(e.CommandArgument))
              AddRow(dt, i);

          dlVDef.DataSource = dt.Select();
          DefItemCount = dt.Rows.Count;
          dlVDef.DataBind();

          break;

        // Add: a blank row of type "0" and data type "0" is appended after all current rows. Focus
        // goes to Items[argument], which is the new row when the clicked row was the last.
        case "AddRow":
          fromext = true;
          //Burası Son satır doldurulmadan tekrar artı tıklanılırsa
          if ((dlVDef.Items[Convert.ToInt32(e.CommandArgument) - 1].FindControl("TxValName") as TextBox).Text == string.Empty)
            break;

          FValues.Clear();
          dt = GetEmptyValueTable();

          for (int i = 1; i <= dlVDef.Items.Count; i++)
            AddRow(dt, i);
         
          dt.Rows.Add(string.Empty, "0", string.Empty, "0");
          

          DefItemCount = dt.Rows.Count;
          dlVDef.DataSource = dt.Select();
          dlVDef.DataBind();

          (dlVDef.Items[Convert.ToInt32(e.CommandArgument)].FindControl("TxValName") as TextBox).Focus();
          break;
      }
    }
    #endregion
    /// <summary>
    /// Header rows take captions by position. Data rows fill both dropdowns with caption text and
    /// index values, then select the bound values.
    /// </summary>
    void dlVDef_ItemDataBound(object sender, DataListItemEventArgs e)
    {

      switch (e.Item.ItemType)
      {
        case ListItemType.Header:

          (e.Item.FindControl("ValName") as RCLabel).Text = this.Captions[0];
          (e.Item.FindControl("ValType") as RCLabel).Text = this.Captions[1];
          (e.Item.FindControl("ValLbl") as RCLabel).Text = this.Captions[2];
          (e.Item.FindControl("ValNDS") as RCLabel).Text = this.Captions[3];
          (e.Item.FindControl("VAddBtn") as RCLabel).Text = this.Captions[4];
          (e.Item.FindControl("VExtBtn") as RCLabel).Text = this.Captions[5];

          break;

        case ListItemType.Item:
        case ListItemType.AlternatingItem:

          DropDownList cbValType = e.Item.FindControl("CbValType") as DropDownList;
          for (int i = 0; i < this.InputTypeCaps.Length; i++)
            cbValType.Items.Add(new ListItem(this.InputTypeCaps[i], i.ToString()));
          // The selected value must match one of the index strings just added. VALUE_TYPE is an
          // int from BindTemplateKeys or the posted string from AddRow.
          cbValType.SelectedValue = (e.Item.DataItem as System.Data.DataRow)["VALUE_TYPE"].ToString();

          DropDownList cbDTypes = e.Item.FindControl("CbNds") as DropDownList;
          for (int i = 0; i < this.DataTypeCaps.Length; i++)
            cbDTypes.Items.Add(new ListItem(this.DataTypeCaps[i], i.ToString()));
          cbDTypes.SelectedValue = (Convert.ToInt32((e.Item.DataItem as System.Data.DataRow)["DATA_TYPE"])).ToString();

          ImageButton add = e.Item.FindControl("VBtnAdd") as ImageButton;

          // During binding, Items.Count is the zero-based position of the row being bound. So add
          // shows only on the last row; with five rows it appears on row five only.
          add.Visible = DefItemCount == 0 || dlVDef.Items.Count == DefItemCount - 1;

          ImageButton ext = e.Item.FindControl("VBtnExt") as ImageButton;
          // Remove shows on every row, except that a lone first row has none.
          ext.Visible = dlVDef.Items.Count == 0 ? DefItemCount > 1 : true;
          break;
      }
    }

    #region Data process methods

    /// <summary>
    /// Prepares the designer captions, then opens the first record in insert mode or finds
    /// FDesingId otherwise.
    /// </summary>
    protected override void DoActivationDataBind()
    {
      base.DoActivationDataBind();

      EdalDesgn.PrepareCaptions(fTemplateDesignerInfo);

      if (this.IsInsertMode())
        this.ActiveDataSource.Navigate(DBNavigation.First);
      else
        this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { FDesingId });
    }

    /// <summary>
    /// Rebinds the key list unless a row command already did so this request, and binds the
    /// designer unless DoFormLoad already did.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      if (!fromext)
        BindTemplateKeys();

      if (!donotDraw)
        EdalDesgn.BindData(fTemplateDesignerInfo, fTemplateDefinitionDAL);
    }

    /// <summary>
    /// partData holds the id, PackageType, module number and program number, plus an optional info
    /// message at index 4. An id below 1 puts the control in insert mode.
    /// </summary>
    public void SetData(params object[] partData)
    {

      RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));

      FDesingId = Convert.ToInt32(partData[0]);
      fPackageType = (PackageType)partData[1];
      fModuleNo = Convert.ToInt32(partData[2]);
      fProgNo = Convert.ToInt32(partData[3]);

      if (partData.Length > 4)
        base.WriteMessage(WebMessageType.Info, partData[4].ToString());

      // Designer info for this scope drives the skeleton built in OnDataChange and the designer
      // captions.
      fTemplateDesignerInfo = UIObject.GetTemplateDesignerInfoDAL(fPackageType, fModuleNo, fProgNo);

    }

    /// <summary>
    /// Answers "DesignId", "DesignCode" and "DesignName"; any other key gives null.
    /// </summary>
    public object GetData(string dataKey)
    {
      if (dataKey == "DesignId")
        return FDesingId;
      else if (dataKey == "DesignCode")
        return this.txtkod.Text;
      else if (dataKey == "DesignName")
        return this.TxtAd.Text;
      else
        return null;
    }

    #endregion

    #region Properties
    /// <summary>
    /// An unset id reads as 1, so a control without SetData counts as editing, not inserting.
    /// </summary>
    private bool IsInsertMode()
    {
      return FDesingId < 1;
    }

    /// <summary>
    /// The caption arrays are null until DoAfterLanguageBagReady stores them.
    /// </summary>
    private string[] Captions
    {
      get { return RCCoreLib.Assigned(this.ViewState["Captions"]) ? (string[])this.ViewState["Captions"] : null; }
      set { this.ViewState["Captions"] = value; }
    }

    private string[] InputTypeCaps
    {
      get { return RCCoreLib.Assigned(this.ViewState["ITCaps"]) ? (string[])this.ViewState["ITCaps"] : null; }
      set { this.ViewState["ITCaps"] = value; }
    }

    private string[] DataTypeCaps
    {
      get { return RCCoreLib.Assigned(this.ViewState["DTCaps"]) ? (string[])this.ViewState["DTCaps"] : null; }
      set { this.ViewState["DTCaps"] = value; }
    }



    /// <summary>
    /// Creates and stores an empty Hashtable on first read, so the getter never returns null.
    /// </summary>
    private Hashtable FValues
    {
      get
      {
        if (RCCoreLib.NotAssigned(this.ViewState["FV"]))
          this.ViewState["FV"] = new Hashtable();
        return this.ViewState["FV"] as Hashtable;
      }
      set
      {
        this.ViewState["FV"] = value;
      }
    }
    /// <summary>
    /// When unset, FDesingId, fModuleNo and fProgNo read as 1, fPackageType as 0 and DefItemCount
    /// as 0.
    /// </summary>
    private int FDesingId
    {
      get { return RCCoreLib.Assigned(this.ViewState["DId"]) ? Convert.ToInt32(this.ViewState["DId"].ToString()) : 1; }
      set { this.ViewState["DId"] = value; }
    }
    private string fTemplateCode
    {
      get { return RCCoreLib.Assigned(this.ViewState["TCode"]) ? this.ViewState["TCode"].ToString() : string.Empty; }
      set { this.ViewState["TCode"] = value; }
    }
    private int fModuleNo
    {
      get { return RCCoreLib.Assigned(this.ViewState["MId"]) ? Convert.ToInt32(this.ViewState["MId"].ToString()) : 1; }
      set { this.ViewState["MId"] = value; }
    }
    private int fProgNo
    {
      get { return RCCoreLib.Assigned(this.ViewState["PId"]) ? Convert.ToInt32(this.ViewState["PId"].ToString()) : 1; }
      set { this.ViewState["PId"] = value; }
    }
    private PackageType fPackageType
    {
      get { return (PackageType)(RCCoreLib.Assigned(this.ViewState["PType"]) ? Convert.ToInt16(this.ViewState["PType"]) : 0); }
      // Kept as Int16 in ViewState and cast back to PackageType on read.
      set { this.ViewState["PType"] = Convert.ToInt16(value); }
    }
    private TemplateDefinitionDAL fTemplateDefinitionDAL
    {
      get
      {
        return RCCoreLib.Assigned(this.ViewState["TIDAL"]) ? this.ViewState["TIDAL"] as TemplateDefinitionDAL : null;
      }
      set
      {
        this.ViewState["TIDAL"] = value;
      }
    }
    private TemplateDesignerInfoDAL fTemplateDesignerInfo
    {
      get
      {
        return RCCoreLib.Assigned(this.ViewState["TIDDAL"]) ? this.ViewState["TIDDAL"] as TemplateDesignerInfoDAL : null;
      }
      set
      {
        this.ViewState["TIDDAL"] = value;
      }
    }

    /// <summary>
    /// Row count of the key list as last bound; dlVDef_ItemDataBound uses it to place the add and
    /// remove buttons.
    /// </summary>
    private int DefItemCount
    {
      get { return RCCoreLib.Assigned(this.ViewState["DICnt"]) ? Convert.ToInt32(this.ViewState["DICnt"].ToString()) : 0; }
      set { this.ViewState["DICnt"] = value; }
    }

    #endregion

    #region Helpers
    /// <summary>
    /// Same four columns as BindTemplateKeys, so rebuilt rows bind through ItemDataBound in the
    /// same way.
    /// </summary>
    private DataTable GetEmptyValueTable()
    {
      DataTable dt = new DataTable();
      dt.Columns.Add("VALUE_NAME");
      dt.Columns.Add("VALUE_TYPE");
      dt.Columns.Add("VALUE");
      dt.Columns.Add("DATA_TYPE");

      return dt;
    }
    #endregion
    #endregion
}
