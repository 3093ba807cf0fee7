/*
 * Holds shared lookup tables and helper routines for building grid editors from pop definitions.
 * The static constructor fills three tables once: pairs of editor type and accepted data type,
 * grid filter operators mapped to SQL operators, and pop action types mapped to grid column types.
 * CreateEditor is the main path. It skips read-only pops, creates an editor through EditorFactory,
 * copies MaxLength and the tooltip from the pop, applies a bracketed column key, then adjusts date
 * and lookup editors for grid use. WriteGridInfo packs a grid's identity into a Hashtable, and
 * ReadGridInfo unpacks it.
 */
namespace Dorlevel.WEB.UI.Grid
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Reflection;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.ComponentModel;

  using Infragistics.WebUI.UltraWebGrid;
  using Infragistics.WebUI.WebDataInput;
  using Infragistics.WebUI.Misc;
  using Infragistics.WebUI.UltraWebNavigator;

  using Dorlevel.Core;
  using Dorlevel.Database.SQLQuery;
  using Dorlevel.WEB;
  using Dorlevel.WEB.UI.Common;
  using Dorlevel.WEB.UI.Editors;
  using Dorlevel.Core.UI;

  public static class RCGridStatic
  {
    public const string GridInfoPfx = "Grd_";    

    // EditorType, DataType
    private static ArrayList fValidateEditorType = null;
    private static Hashtable fSQLOperators = null;
    private static Hashtable fPopActionColumnTypes = null;
    
    #region Editor Related Part

    private static void AddValidationTypes(Type editorType, Type dataType)
    {
      KeyValuePair<Type, Type> _pair = new KeyValuePair<Type, Type>(editorType, dataType);
      fValidateEditorType.Add(_pair);
    }

    private static void FillEditorValidationTable()
    {
      // Each entry pairs an editor type with one data type it accepts, so an editor that accepts
      // several types appears once per type. RCNumericEdit, for example, has four entries: Byte,
      // Int16, Int32 and Double.
      fValidateEditorType = new ArrayList();

      AddValidationTypes(typeof(RCCurrencyEdit), typeof(Double));
      AddValidationTypes(typeof(RCDateTimeEdit), typeof(DateTime));
      AddValidationTypes(typeof(RCDateChooser), typeof(DateTime));
      AddValidationTypes(typeof(RCMaskEdit), typeof(String));
      AddValidationTypes(typeof(RCTextEdit), typeof(String));
      AddValidationTypes(typeof(RCNumericEdit), typeof(Byte));
      AddValidationTypes(typeof(RCNumericEdit), typeof(Int16));
      AddValidationTypes(typeof(RCNumericEdit), typeof(Int32));
      AddValidationTypes(typeof(RCNumericEdit), typeof(Double));
      AddValidationTypes(typeof(RCPercentEdit), typeof(Int32));
      AddValidationTypes(typeof(RCPercentEdit), typeof(Double));
    }

    private static void FillSQLOperatorTable()
    {
      fSQLOperators = new Hashtable();

      fSQLOperators.Add(FilterComparisionOperator.Contains, SQLOperator.Contains);
      fSQLOperators.Add(FilterComparisionOperator.DoesNotContain, SQLOperator.DoesNotContain);
      fSQLOperators.Add(FilterComparisionOperator.EndsWith, SQLOperator.EndsWith);
      fSQLOperators.Add(FilterComparisionOperator.Equals, SQLOperator.Equal);
      fSQLOperators.Add(FilterComparisionOperator.GreaterThan, SQLOperator.Great);
      fSQLOperators.Add(FilterComparisionOperator.GreaterThanOrEqualTo, SQLOperator.GreatOrEqual);
      fSQLOperators.Add(FilterComparisionOperator.LessThan, SQLOperator.Less);
      fSQLOperators.Add(FilterComparisionOperator.LessThanOrEqualTo, SQLOperator.LessOrEqual);
      fSQLOperators.Add(FilterComparisionOperator.StartsWith, SQLOperator.StartsWith);
      fSQLOperators.Add(FilterComparisionOperator.NotEquals, SQLOperator.NotEqual);
      fSQLOperators.Add(FilterComparisionOperator.Like, SQLOperator.Like);
      fSQLOperators.Add(FilterComparisionOperator.NotLike, SQLOperator.NotLike);
      // Empty and NotEmpty map to null tests rather than to string comparisons.
      fSQLOperators.Add(FilterComparisionOperator.Empty, SQLOperator.IsNull);
      fSQLOperators.Add(FilterComparisionOperator.NotEmpty, SQLOperator.IsNotNull);
      fSQLOperators.Add(FilterComparisionOperator.DoesNotStartWith, SQLOperator.DoesNotStartWith);
      fSQLOperators.Add(FilterComparisionOperator.DoesNotEndWith, SQLOperator.DoesNotEndWith);

    }

    private static void FillPopActionColumnTypes()
    {
      fPopActionColumnTypes = new Hashtable();
      fPopActionColumnTypes.Add(typeof(NECOPOPHTMLAction), ColumnType.Custom);
      fPopActionColumnTypes.Add(typeof(NECOPOPHyperlinkAction), ColumnType.HyperLink);
      fPopActionColumnTypes.Add(typeof(NECOPOPButtonAction), ColumnType.Button);
      // Image button actions get no specific column type; the other three map to custom, hyperlink
      // and button columns.
      fPopActionColumnTypes.Add(typeof(NECOPOPImgButtonAction), ColumnType.NotSet);
    }
    
    static RCGridStatic()
    {
      FillEditorValidationTable();
      FillSQLOperatorTable();
      FillPopActionColumnTypes();
    }

    public static Type GetDefaultEditorType(Page page, Type dataType)
    {
      return EditorFactory.GetWebControlType(page, dataType);
    }

    public static ColumnType GetDefaultColTypeForAction(Type popActionType)
    {
      // Only strict subclasses of NECOPOPForActions are looked up, and the Hashtable matches the
      // exact type. A further subclass of, say, NECOPOPButtonAction therefore raises an error
      // instead of inheriting its parent's column type. Any other type yields NotSet.
      if (popActionType.IsSubclassOf(typeof(NECOPOPForActions)))
      {
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fPopActionColumnTypes[popActionType]), "Unknown POP Action for column type");
        return (ColumnType)fPopActionColumnTypes[popActionType];
      }
      return ColumnType.NotSet;
    }

    /// <summary>
    /// This is an extension method. For example,
    /// FilterComparisionOperator.GreaterThan.toSQLOperator() returns SQLOperator.Great, and an
    /// operator missing from the table raises an error instead of defaulting.
    /// </summary>
    public static SQLOperator toSQLOperator(this FilterComparisionOperator opr)
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fSQLOperators[opr]), "Unknown FilterComparision Operator");
      return (SQLOperator)fSQLOperators[opr];
    }

    public static void ApplyPOPKeytoEditor(string KeyName, Control Ctrl, bool KeyFromDBCol)
    {
      if (!(Ctrl is INECOPOPUIImplementation))
      {
        return;
      }

      INECOPOPUIImplementation _popKeyComps = (INECOPOPUIImplementation)Ctrl;
      _popKeyComps.UIPOPKey = KeyName;
      // Keys taken from database columns are bracketed, so a KeyName of Amount becomes [Amount].
      // Controls that do not implement INECOPOPUIImplementation are left untouched.
      if (KeyFromDBCol)
      {
        _popKeyComps.UIPOPKey = "[" + _popKeyComps.UIPOPKey + "]";
      }
    }

    private static List<Control> ctrlList = new List<Control>();

    public static void ProcessEditorsForGrid(Boolean InFrame, Page page, String GrdJSObjName, List<NECOPOP> GrdColPOPs
                                           , Control Ctrl)
    {
      // Reduce the editor Date parsing mode to date only (as grid columns are date only)
      if (Ctrl is RCDateTimeEdit)
      {
        ((RCDateTimeEdit)Ctrl).DataMode = DateDataMode.Date;
      }
      else if (Ctrl is IRCLookupEditor)
      {
        IRCLookupEditor ed = (IRCLookupEditor)Ctrl;
        // Inside a frame, the grid's script object lives in the parent window, so grd1 becomes
        // window.parent.grd1. The hooks call its SetCanExitEditmode with false before the lookup
        // opens and with true after it closes.
        if (InFrame)
        {
          GrdJSObjName = "window.parent." + GrdJSObjName;
        }
        ed.OwnerGridJSObjName = GrdJSObjName;
        ed.BeforeLaunchLookupJS = GrdJSObjName + ".SetCanExitEditmode(false);";
        ed.AfterLaunchLookupJS = GrdJSObjName + ".SetCanExitEditmode(true);";
      }
    }

    public static Control CreateEditor(Boolean InFrame, Page page, String GrdJSObjName, List<NECOPOP> InpColPOPs, List<NECOPOP> GrdColPOPs
                                     , NECOPOP pop, LanguageBagExtender LBEX)
    {
      // Read-only pops get no editor, so callers must handle a null result. A null from
      // EditorFactory also skips all the setup below.
      if (IsReadOnly(InpColPOPs, GrdColPOPs, pop))
      {
        return null;
      }

      Control retValue = EditorFactory.CreateEditor(page, pop.POPType, null);
      if (RCCoreLib.Assigned(retValue))
      {
        // The ID joins the grid script name and the pop key; for example, grd1 and Qty give
        // grd1_Qty.
        retValue.ID = GrdJSObjName + "_" + pop.POPKey;
        // try to apply pop [MaxLength]
        PropertyInfo MaxLengthProp = retValue.GetType().GetProperty("MaxLength");
        // MaxLength is found by reflection, so any editor type that exposes such a property
        // receives the pop's limit. The value is written only when it differs from the current
        // one.
        if (RCCoreLib.Assigned(MaxLengthProp)
            && (MaxLengthProp.GetValue(retValue, null).Equals((pop as NECOPOPForInput).MaxLength) == false)
            )
        {
          MaxLengthProp.SetValue(retValue, (pop as NECOPOPForInput).MaxLength, null);
        }

        PropertyInfo ToolTipProp = retValue.GetType().GetProperty("ToolTip");
        if (RCCoreLib.Assigned(ToolTipProp) && RCCoreLib.Assigned(LBEX))
        {
          LBEX.AddControlPropRes(retValue, pop.LanguageResource, "ToolTip");
        }

        // The column key is applied only when grid column pops were passed and the pop has a
        // column name, and it is always bracketed as a database column.
        if (RCCoreLib.Assigned(GrdColPOPs) && RCCoreLib.Assigned(pop.ColumnName))
        {
          ApplyPOPKeytoEditor(pop.ColumnName, retValue, true);
        }

        ProcessEditorsForGrid(InFrame, page, GrdJSObjName, GrdColPOPs, retValue);
      }

      return retValue;
    }

    // Controls if a POP will be shown within grid, or grid will be read only.
    public static Boolean IsReadOnly(List<NECOPOP> InpColPOPs, List<NECOPOP> GrdColPOPs, NECOPOP pop)
    {
      // A missing or empty input pop list means no pop is treated as read-only.
      if (RCCoreLib.NotAssigned(InpColPOPs))
      {
        return false;
      }

      if (InpColPOPs.Count == 0)
      {
        return false;
      }

      // Otherwise a pop is editable when some input pop shares its ColumnName or its POPKey. With
      // input pops A and B, a pop with key C and no matching column is read-only.
      IEnumerable<NECOPOP> _results = from item in InpColPOPs
                                      where ((item.ColumnName == pop.ColumnName) || (item.POPKey == pop.POPKey))
                                      select item;
      return (_results.ToArray().Count() == 0);
    }

    public static Boolean IsGridInputColumn(List<NECOPOP> InpColPOPs, String ColumnName)
    {
      if (RCCoreLib.NotAssigned(InpColPOPs))
      {
        // no input column pops, everything is readonly, no need to show anything
        return false;
      }
      if (RCCoreLib.NotAssigned(ColumnName))
      {
        return false;
      }

      IEnumerable<NECOPOP> _results = from item in InpColPOPs
                                      where (item.ColumnName == ColumnName)
                                      select item;
      // Exactly one input pop must carry the column name; two pops with the same column mean it is
      // not an input column.
      return (_results.ToArray().Count() == 1);
    }

    public static void ReadGridInfo(Hashtable GridInfo, out String JSObjName, out String UITypeName)
    {
      JSObjName = "";
      UITypeName = "";
      if (RCCoreLib.NotAssigned(GridInfo))
      {
        return;
      }

      // Expects the two keys that WriteGridInfo stores.
      JSObjName = GridInfo["JSObjName"].ToString();
      UITypeName = GridInfo["UITypeName"].ToString();
    }

    public static Hashtable WriteGridInfo(String JSObjName, String UITypeName)
    {
      Hashtable retValue = new Hashtable();
      retValue.Add("JSObjName", JSObjName);
      retValue.Add("UITypeName", UITypeName);
      return retValue;
    }
    public static void SetColumnKeyFromPOP(NECOPOPS pops, WebControl c)
    {
      if (c is INECOPOPUIImplementation)
      {
        INECOPOPUIImplementation _impl = c as INECOPOPUIImplementation;
        // The UIPOPKey set on the control selects the pop. The columnKey attribute gets the pop's
        // column name, or its POPKey when it has no column, and nothing is added when either
        // lookup comes up empty.
        if (RCCoreLib.Assigned(_impl.UIPOPKey))
        {
          NECOPOP _pop = pops[_impl.UIPOPKey];
          if (RCCoreLib.Assigned(_pop))
          {
            if (RCCoreLib.Assigned(_pop.ColumnName))
            {
              c.Attributes.Add("columnKey", _pop.ColumnName);
            }
            else
            {
              c.Attributes.Add("columnKey", _pop.POPKey);
            }
          }
        }
      }
    }
    #endregion
  }
}
