namespace Dorlevel.WEB.UI.Editors
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;

  using Dorlevel.Core;
  using Dorlevel.Database.DAL;
  using Dorlevel.WEB;
  using Dorlevel.Core.UI;

  [ToolboxData("<{0}:RCQuickInputEditorSettingsControl runat=server></{0}:RCQuickInputEditorSettingsControl>")]
  [RCDesc(0,"Dorlevel Quick Input Editor Settings")]
  public class RCQuickInputEditorSettingsControl : RCQuickInputEditorSettingsBaseControl
  {

    public RCQuickInputEditorSettingsControl()
      : base() { }

    public DataTable DataSource
    {
      get { return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null); }
      set
      {
        // Children are marked for rebuild when no table was stored yet, or when the new value
        // differs by Equals. Assigning the same table again keeps the children already built.
        if ((RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null)))
          || (RCCoreLib.Assigned(RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null))
              && !RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null).Equals(value))
          )
        {
          // inner data is changed, try to build new child controls
          ChildControlsCreated = false;
        };
        // Kept in ViewState so the table is still there on postback.
        ViewState["fDataSource"] = value;
      }
    }

    protected override void CreateChildControls()
    {
      // in here, we must create child controls
      if (RCCoreLib.NotAssigned(DataSource))
      {
        // no painting to do, return gracefully
        ChildControlsCreated = true; // so there isn't repeatedly calls to create child controls
        return;
      }

      base.CreateChildControls();
    }

    protected override string DoGetCaption()
    {
      if (RCCoreLib.Assigned(DataSource))
      {
        // The caption is the table name, or empty when no table is assigned.
        return DataSource.TableName;
      }

      return String.Empty;
    }

    protected override string DoGetUIFieldName(string dbFieldName)
    {
      // The data source is set by page designed.
      // No need to translate for UI name.
      return dbFieldName;
    }

    protected override string DoGetUIPopKey(string dbFieldName)
    {
      // The data source is set by page designed.
      // We can not trust it!
      // we regard the UI pop key is always empty.
      return String.Empty;
    }

    protected override List<string> DoGetSortedFieldNameList()
    {
      if (RCCoreLib.NotAssigned(DataSource))
      {
        // Returns null rather than an empty list when no table is assigned.
        return null;
      }

      List<BaseFieldContainer> _cl = new List<BaseFieldContainer>();

      Int32 _index = 0;
      {
        foreach (QuickField _fld in QuickInputEditorDataSettings.Fields)
        {
          if (IsSupportedFieldType(_fld.DataType))
          {
            _cl.Add(new BaseFieldContainer(_index, _fld.FieldName));
            // The index counts only supported fields. With fields A (unsupported), B and C, B gets
            // 0 and C gets 1.
            _index = _index + 1;
          }
        };
      }
      _cl.Sort(new BaseFieldContainerComparer());

      {
        List<string> _list = new List<string>();
        foreach (BaseFieldContainer _fldContainer in _cl)
        {
          _list.Add(_fldContainer.FieldName);
        }
        return _list;
      }
    }

    protected override Dictionary<string, Type> DoGetFieldNameTypePairs()
    {
      if (RCCoreLib.NotAssigned(DataSource))
      {
        return null;
      }

      Dictionary<string, Type> _pairDict = new Dictionary<string, Type>();
      {
        string _fldName;
        Type _fldType;
        foreach (QuickField _fld in QuickInputEditorDataSettings.Fields)
        {
          _fldName = _fld.FieldName;
          _fldType = _fld.DataType;
          if (IsSupportedFieldType(_fldType))
          {
            // Dictionary.Add throws ArgumentException if two supported fields share a name.
            _pairDict.Add(_fldName, _fldType);
          }
        };
      }
      return _pairDict;
    }

  }
}
