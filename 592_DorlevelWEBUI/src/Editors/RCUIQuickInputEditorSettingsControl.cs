/*
 * Supplies the quick input editor settings base control with a caption, field names, types and pop
 * keys from a UI class chosen at run time by its Type. The class's pops describe the fields. The
 * Type lives in ViewState, and the UI object is created lazily by Activator and cached in
 * fUIObject. Field lists come from the BaseTypeNECOPops entries whose POPType passes
 * IsSupportedFieldType, keyed by ColumnName. The caption and field names are translated through
 * LanguageContext for the current logon.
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

  [ToolboxData("<{0}:RCUIQuickInputEditorSettingsControl runat=server></{0}:RCUIQuickInputEditorSettingsControl>")]
  [RCDesc(0, "Dorlevel UI Quick Input Editor Settings")]
  public class RCUIQuickInputEditorSettingsControl : RCQuickInputEditorSettingsBaseControl
  {
    private BaseNECOUI fUIObject;

    public RCUIQuickInputEditorSettingsControl()
      : base() { }

    public Type UIQuickInputClassType
    {
      get { return RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null); }
      set
      {
        // A rebuild is triggered when nothing is stored yet or when the type changes; setting the
        // same type twice changes nothing the second time. The cached UI object, field pairs and
        // data settings are dropped, so the next access rebuilds them from the new type.
        if ((RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null)))
            || (RCCoreLib.Assigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null))
                && !RCWEBCoreLib.GetValue<Type>(ViewState, "fUIQuickInputClassType", null).Equals(value))
            )
        {
          // inner data is changed, try to build new child controls
          ChildControlsCreated = false;
          fUIObject = null;
          FieldNameTypePairs = null;
          QuickInputEditorDataSettings = null;
        };
        ViewState["fUIQuickInputClassType"] = value;
      }
    }

    private BaseNECOUI UIObject
    {
      get
      {
        if (RCCoreLib.NotAssigned(fUIObject))
        {
          fUIObject = Activator.CreateInstance(UIQuickInputClassType) as BaseNECOUI;
        }
        return fUIObject;
      }
    }

    protected override void CreateChildControls()
    {
      // in here, we must create child controls
      if (RCCoreLib.NotAssigned(UIQuickInputClassType))
      {
        // no painting to do, return gracefully
        ChildControlsCreated = true; // so there isn't repeatedly calls to create child controls
        return;
      }

      base.CreateChildControls();
    }

    protected override List<string> DoGetSortedFieldNameList()
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(UIObject), "UI Object can not be activated.");
      // UIObject was read just above, so fUIObject is already populated when it is tested here.
      if (isUIType(fUIObject) == false)
      {
        return null;
      }

      List<POPContainer> _cl = new List<POPContainer>();

      Int32 _index = 0;
      {
        foreach (NECOPOP _pop in UIObject.BaseTypeNECOPops.ToIEnumerable())
        {
          if (IsSupportedFieldType(_pop.POPType))
          {
            _cl.Add(new POPContainer(_index, _pop));
            _index = _index + 1;
          }
        };
      }
      // POPContainerComparer decides the order. The running index records each pop's position
      // among the supported pops, and only the column names are returned.
      _cl.Sort(new POPContainerComparer());

      {
        List<string> _list = new List<string>();
        foreach (POPContainer _popContainer in _cl)
        {
          _list.Add(_popContainer.POPObject.ColumnName);
        }
        return _list;
      }
    }

    protected override Dictionary<string, Type> DoGetFieldNameTypePairs()
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(UIObject), "UI Object can not be activated.");
      if (isUIType(fUIObject) == false)
      {
        return null;
      }

      Dictionary<string, Type> _pairDict = new Dictionary<string, Type>();
      {
        string _fldName;
        Type _fldType;
        foreach (NECOPOP _pop in UIObject.BaseTypeNECOPops.ToIEnumerable())
        {
          _fldName = _pop.ColumnName;
          _fldType = _pop.POPType;
          if (IsSupportedFieldType(_fldType))
          {
            _pairDict.Add(_fldName, _fldType);
          }
        };
      }
      return _pairDict;
    }

    protected override string DoGetCaption()
    {      
        List<LanguageResource> _lrc = new List<LanguageResource>();
        _lrc.Add(UIObject.Caption);
        // A single resource is passed in, and only the first entry of the returned array is used.
        string[] _res = LanguageContext.GetResources(GetCurrentLogonDetail(), _lrc);
        return _res[0];
    }

    protected override string DoGetUIFieldName(string dbFieldName)
    {
      List<LanguageResource> _lrc = new List<LanguageResource>();
      // The field name is the translated language resource of the pop whose column matches
      // dbFieldName, resolved for the current logon.
      _lrc.Add(UIObject.BaseTypeNECOPops.POPByColumnName(dbFieldName).LanguageResource);
      string[] _res = LanguageContext.GetResources(GetCurrentLogonDetail(), _lrc);
      return _res[0];
    }

    protected override string DoGetUIPopKey(string dbColumnName)
    {
      NECOPOP _pop = UIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName);
      return _pop.POPKey;
    }

    private Boolean isUIType(object value)
    {
      return ((value as BaseNECOUI) != null);
    }
  }
}
