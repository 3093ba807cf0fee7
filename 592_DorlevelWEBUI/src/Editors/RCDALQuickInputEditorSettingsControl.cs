/*
 * Supplies the quick input editor settings base control with a caption, field names and field
 * types taken from a DAL class chosen at run time by its Type. The Type is kept in ViewState. The
 * DAL object is created lazily from it by Activator and cached in fDALObject for the rest of the
 * request. Field lists are built from the DAL object's DataColumns and keep only columns whose
 * DataType passes IsSupportedFieldType. UI pop keys are always empty.
 */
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

  [ToolboxData("<{0}:RCDALQuickInputEditorSettingsControl runat=server></{0}:RCDALQuickInputEditorSettingsControl>")]
  [RCDesc(0, "Dorlevel DAL Quick Input Editor Settings")]
  public class RCDALQuickInputEditorSettingsControl : RCQuickInputEditorSettingsBaseControl
  {
    private NECODALRoot fDALObject;

    public RCDALQuickInputEditorSettingsControl()
      : base() { }

    public Type DALQuickInputClassType
    {
      get { return RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null); }
      set
      {
        // Child controls are marked for rebuilding when no type is stored yet or when the new
        // value differs; setting the same type again leaves them as they are. Only
        // ChildControlsCreated is reset here, and fDALObject keeps any instance already created.
        if ((RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null)))
            || (RCCoreLib.Assigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null))
                && !RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null).Equals(value))
            )
        {
          // inner data is changed, try to build new child controls
          ChildControlsCreated = false;
        };
        ViewState["fQuickInputClassType"] = value;
      }
    }

    private NECODALRoot DALObject
    {
      get
      {
        if (RCCoreLib.NotAssigned(fDALObject))
        {
          // A type that does not derive from NECODALRoot yields null here. Activator throws if
          // DALQuickInputClassType is null, and CreateChildControls returns before the base builds
          // anything when no type is set.
          fDALObject = Activator.CreateInstance(DALQuickInputClassType) as NECODALRoot;
        }
        return fDALObject;
      }
    }

    protected override void CreateChildControls()
    {
      // in here, we must create child controls
      if (RCCoreLib.NotAssigned(DALQuickInputClassType))
      {
        // no painting to do, return gracefully
        ChildControlsCreated = true; // so there isn't repeatedly calls to create child controls
        return;
      }

      base.CreateChildControls();
    }

    protected override string DoGetCaption()
    {
      if (RCCoreLib.Assigned(DALObject))
      {
        return DALObject.GetNECODALClassAttribute().Description;
      }

      return String.Empty;
    }

    protected override string DoGetUIFieldName(string dbFieldName)
    {
      // dbFieldName is column name
      // column name and pop key is the same here.

      Boolean _integrity = (RCCoreLib.NotAssigned(DALObject)) || (RCCoreLib.NotAssigned(DALObject.Columns));
      // This raises only when the DAL object or its Columns is unassigned; otherwise the name
      // comes back unchanged.
      RCCoreLib.RaiseErrByCondition(_integrity, "DAL Type do not contain such a column name \"" + dbFieldName + "\"");
      return dbFieldName;
    }

    protected override string DoGetUIPopKey(string dbColumnName)
    {
      // we regard the UI pop key is always empty.
      return String.Empty;
    }

    protected override List<string> DoGetSortedFieldNameList()
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DALObject), "DAL object can not be activated.");
      if (IsDALType(DALObject) == false)
      {
        return null;
      }

      // The result keeps DataColumn order, because indexes are assigned but the containers are
      // never sorted. For example, columns Id, Name and Photo, where Photo's type is not
      // supported, yield Id and Name in that order.
      List<BaseFieldContainer> _cl = new List<BaseFieldContainer>();

      Int32 _index = 0;
      {
        foreach (DataColumn _col in DALObject.Columns)
        {
          if (IsSupportedFieldType(_col.DataType))
          {
            _cl.Add(new BaseFieldContainer(_index, _col.ColumnName));
            _index = _index + 1;
          }
        };
      }

      {
        List<string> _list = new List<string>();
        foreach (BaseFieldContainer _colContainer in _cl)
        {
          _list.Add(_colContainer.FieldName);
        }
        return _list;
      }
    }

    protected override Dictionary<string, Type> DoGetFieldNameTypePairs()
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DALObject), "DAL object can not be activated.");
      if (IsDALType(DALObject) == false)
      {
        return null;
      }

      Dictionary<string, Type> _pairDict = new Dictionary<string, Type>();
      {
        string _fldName;
        Type _fldType;
        foreach (DataColumn _col in DALObject.Columns)
        {
          _fldName = _col.ColumnName;
          _fldType = _col.DataType;
          if (IsSupportedFieldType(_fldType))
          {
            // Dictionary.Add throws on a duplicate key, but DataColumn names within one table are
            // unique, so each supported column adds exactly one pair.
            _pairDict.Add(_fldName, _fldType);
          }
        };
      }
      return _pairDict;
    }
    private Boolean IsDALType(object value)
    {
      return ((value as NECODALRoot) != null);
    }
  }
}
