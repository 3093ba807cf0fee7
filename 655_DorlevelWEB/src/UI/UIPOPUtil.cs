using System;
using Dorlevel.WEB.Legacy;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.Core;
using System.Reflection;
using Dorlevel.Core.UI;
using System.Collections;
using Dorlevel.Data;
using Infragistics.WebUI.WebDataInput;
using System.Linq;
using Dorlevel.Core.Serialization;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB.Validation;
using System.Data;

namespace Dorlevel.WEB.UI
{
    public static class UIPOPUtil
    {
        /// <summary>
        /// Bitwise OR of thirteen ControlBasedPOPFunction values into a single mask constant.
        /// </summary>
        public const ControlBasedPOPFunction ALL_POP_FUNCTIONS = ControlBasedPOPFunction.NDS
                                                 | ControlBasedPOPFunction.LangRes
                                                 | ControlBasedPOPFunction.LookUp
                                                 | ControlBasedPOPFunction.LookupReturnFld
                                                 | ControlBasedPOPFunction.LookUpDescFld
                                                 | ControlBasedPOPFunction.CodeId
                                                 | ControlBasedPOPFunction.Validation
                                                 | ControlBasedPOPFunction.ToolTipDescription
                                                 | ControlBasedPOPFunction.AutoComplete
                                                 | ControlBasedPOPFunction.Password
                                                 | ControlBasedPOPFunction.MaxLength
                                                 | ControlBasedPOPFunction.Required
                                                 | ControlBasedPOPFunction.DynamicInterface;

        /// <summary>
        /// Returns the registration list that belongs to one container control, creating it on
        /// first use. HttpContext.Items lives for a single request, so registrations never carry
        /// over to a later postback and must be made again on every request.
        /// </summary>
        private static List<WebControlPOPData> GetPOPDataList(Control containerCtrl)
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(HttpContext.Current)
                                          , Resource.Common.TextResource.CantBeNull("HttpContext.Current"));
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(containerCtrl)
                                          , Resource.Common.TextResource.CantBeNull("GetPOPDataList.ContainerCtrl"));
            // The key is the prefix plus the control's hash code, for example "_popdatalist12345"
            // for hash 12345. Two controls that report the same hash code would share one list.
            string key = "_popdatalist" + containerCtrl.GetHashCode().ToString();
            object value = HttpContext.Current.Items[key];
            if (RCCoreLib.NotAssigned(value))
            {
                value = new List<WebControlPOPData>();
                HttpContext.Current.Items[key] = value;
            }

            // The `as` cast returns null if some other object already occupies this Items key.
            return value as List<WebControlPOPData>;
        }

        /// <summary>
        /// Reads the "_popkey" entry of a view-state bag and returns an empty string when the
        /// Assigned check fails, so callers never get null here.
        /// </summary>
        public static string GetPopKey(StateBag sb)
        {
            object obj = sb["_popkey"];
            if (!RCCoreLib.Assigned(obj))
                return string.Empty;

            return obj.ToString();
        }

        /// <summary>
        /// Overwrites any previous "_popkey" value in the bag without checking it.
        /// </summary>
        public static void SetPopKey(StateBag sb, string value)
        {
            sb["_popkey"] = value;
        }

        /// <summary>
        /// Builds one registration record and appends it to the list of the control's nearest
        /// IControlContainer ancestor. Nothing checks for duplicates, so registering the same
        /// control and function twice makes every Apply method process it twice.
        /// </summary>
        private static void AddPOPData(ControlBasedPOPFunction function, Control ctrl, string propertyName)
        {
            WebControlPOPData popData = new WebControlPOPData();
            popData.POPFunction = function;
            popData.WebControl = ctrl;
            popData.PropertyName = propertyName;

            // When no container ancestor is found, the record goes under ctrl.Page. A control not
            // yet placed on a page therefore reaches the null guard in GetPOPDataList with a null
            // page.
            Control containerCtrl = RCWEBCoreLib.GetContainerControl<IControlContainer>(ctrl);
            if (RCCoreLib.Assigned(containerCtrl))
                GetPOPDataList(containerCtrl).Add(popData);
            else
                GetPOPDataList(ctrl.Page).Add(popData);
        }

        /// <summary>
        /// The Apply methods look up lists through cc.ControlObject. They only see records that
        /// AddPOPData filed under that same control instance, because the key comes from its hash
        /// code.
        /// </summary>
        private static List<WebControlPOPData> GetPOPDataList(IControlContainer cc)
        {
            return GetPOPDataList(cc.ControlObject as Control);
        }

        /// <summary>
        /// Registers with an empty property name, for functions whose Apply method writes a fixed
        /// property name or none.
        /// </summary>
        private static void AddPOPData(ControlBasedPOPFunction function, Control ctrl)
        {
            AddPOPData(function, ctrl, string.Empty);
        }

        /// <summary>
        /// Defaults the target property to "Decimal", which ApplyNDSPOPFunction later fills with a
        /// digit count.
        /// </summary>
        public static void EnabledNDS(Control ctrl)
        {
            EnabledNDS(ctrl, "Decimal");
        }

        /// <summary>
        /// Defaults the target property to "Caption", which the language bag binds to the control's
        /// language resource.
        /// </summary>
        public static void EnabledLangRes(Control ctrl)
        {
            EnabledLangRes(ctrl, "Caption");
        }

        /// <summary>
        /// The name is resolved later by reflection with IgnoreCase, so "decimal" and "Decimal"
        /// both match.
        /// </summary>
        public static void EnabledNDS(Control ctrl, string decimalPropertyName)
        {
            AddPOPData(ControlBasedPOPFunction.NDS, ctrl, decimalPropertyName);
        }

        /// <summary>
        /// ApplyValidation sets the "Required" property to true when the control's NECOPOP carries
        /// a required validation.
        /// </summary>
        public static void EnabledRequired(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.Required, ctrl, "Required");
        }

        /// <summary>
        /// ApplyMaxLength writes the fixed "MaxLength" property, so no property name is stored
        /// here.
        /// </summary>
        public static void EnabledMaxLength(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.MaxLength, ctrl);
        }

        public static void EnabledLangRes(Control ctrl, string captionPropertyName)
        {
            AddPOPData(ControlBasedPOPFunction.LangRes, ctrl, captionPropertyName);
        }

        /// <summary>
        /// ApplyLookup fills "CallerUI" with the UI object, or its type name, joined to the
        /// control's UIPOPKey.
        /// </summary>
        public static void EnabledLookUp(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.LookUp, ctrl, "CallerUI");
        }

        /// <summary>
        /// ApplyCodeId writes the fixed "CodeId" property, so no property name is stored here.
        /// </summary>
        public static void EnabledCodeId(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.CodeId, ctrl);
        }

        /// <summary>
        /// The named property is bound to the tooltip's language resource, but only when that
        /// tooltip uses the language service.
        /// </summary>
        public static void EnabledToolTipDescription(Control ctrl, string propertyName)
        {
            AddPOPData(ControlBasedPOPFunction.ToolTipDescription, ctrl, propertyName);
        }

        /// <summary>
        /// Defaults the tooltip target to the standard "ToolTip" property.
        /// </summary>
        public static void EnabledToolTipDescription(Control ctrl)
        {
            EnabledToolTipDescription(ctrl, "ToolTip");
        }

        /// <summary>
        /// ApplyValidation creates one validator per validation entry for controls registered here.
        /// </summary>
        public static void EnabledValidation(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.Validation, ctrl);
        }

        public static void EnableAutoComplete(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.AutoComplete, ctrl);
        }

        public static void EnablePassword(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.Password, ctrl);
        }

        /// <summary>
        /// ApplyPOPRenderFunction asks the container to draw the dynamic control and then sets its
        /// visibility.
        /// </summary>
        public static void EnableDynamicInterface(Control ctrl)
        {
            AddPOPData(ControlBasedPOPFunction.DynamicInterface, ctrl);
        }

        /// <summary>
        /// Prepares a fresh language bag for the container and registers resources into it. The
        /// container caption goes in first, then every LangRes control's caption resource, then the
        /// tooltip resources that use the language service. Controls whose NECOPOP is missing, or
        /// has no resource, are left as they are.
        /// </summary>
        public static void ApplyLangResPOPFunction(IControlContainer cc, BaseNECOUI uiObject)
        {
            LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(cc.ControlObject as Control);
                       
            if (RCCoreLib.Assigned(uiObject.Caption))
                lbe.AddObjectPropRes(cc, uiObject.Caption, "ContainerCaption");

            // Where is lazy, so Count() and the foreach below each enumerate the list again.
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(cc).Where(p => p.POPFunction == ControlBasedPOPFunction.LangRes);

            if (rows.Count() > 0)
            {
                NECOPOP item;
                foreach (WebControlPOPData row in rows)
                {
                    // GetNECOPOP casts the control to INECOPOPUIImplementation, so a registered
                    // control that does not implement it throws InvalidCastException here.
                    item = GetNECOPOP(uiObject, row);

                    if (RCCoreLib.Assigned(item) && RCCoreLib.Assigned(item.LanguageResource))
                        lbe.AddControlPropRes(row.WebControl, item.LanguageResource, row.PropertyName);
                }

            }

            rows = GetPOPDataList(cc).Where(p => p.POPFunction == ControlBasedPOPFunction.ToolTipDescription);

            if (rows.Count() > 0)
            {
                NECOPOP item;
                foreach (WebControlPOPData row in rows)
                {
                    item = GetNECOPOP(uiObject, row);

                    // Tooltips that do not use the language service get no bag entry here.
                    // ApplyValidation can still use their plain Caption as a validator
                    // description.
                    if (RCCoreLib.Assigned(item) && RCCoreLib.Assigned(item.ToolTipDescription) && item.ToolTipDescription.UseLanguageService)
                        lbe.AddControlPropRes(row.WebControl, (item.ToolTipDescription as MultiLangCaptionResource).LanguageResource, row.PropertyName);
                }
            }
        }

        /// <summary>
        /// Writes a decimal-digit setting into each NDS-registered control. A non-None NDSType
        /// takes the value from the container's NDS table. Otherwise an input NECOPOP's own Decimal
        /// is used unless it is -1. Both branches also copy the container's NDS ZeroType into an
        /// NDSZeroType property when the control has one.
        /// </summary>
        public static void ApplyNDSPOPFunction(IBusinessControlContainer bcc, BaseNECOUI uiObject)
        {
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(bcc).Where(p => p.POPFunction == ControlBasedPOPFunction.NDS);

            if (rows.Count().Equals(0)) return;

            NECOPOP item;

            foreach (WebControlPOPData row in rows)
            {
                item = GetNECOPOP(uiObject, row);
                // NDSType wins over Decimal. With NDSType None and Decimal 2 the property becomes
                // 2. With Decimal -1 the control is left unchanged.
                if (RCCoreLib.Assigned(item) && item.NDSType != NDSType.None)
                {
                    try
                    {
                        // GetProperty returns null for an unknown name, and SetValue on null
                        // throws. The catch below reports that as "Invalid property for NDS".
                        PropertyInfo prop = row.WebControl.GetType().GetProperty(row.PropertyName, BindingFlags.Instance |
                                             BindingFlags.Static |
                                             BindingFlags.Public | BindingFlags.IgnoreCase);
                        prop.SetValue(row.WebControl, bcc.NDS[item.NDSType], null);
                        SetControlPropValue(row.WebControl, "NDSZeroType", bcc.NDS.ZeroType);
                    }
                    catch (Exception ex)
                    {

                        // The failure is reported against the control first. The bare throw then
                        // rethrows the original exception with its stack if RaiseErr returns.
                        RCCoreLib.RaiseErr(row.WebControl,
                                           typeof(RCException<NECOPOP>),
                                           "Invalid property for NDS",
                                           ex);
                        throw;
                    }
                }
                else if (item is NECOPOPForInput && (item as NECOPOPForInput).Decimal != -1)
                {
                    try
                    {
                        // Same reflective lookup as the NDS branch, but here the value comes from
                        // the input NECOPOP's Decimal.
                        PropertyInfo prop = row.WebControl.GetType().GetProperty(row.PropertyName, BindingFlags.Instance |
                                           BindingFlags.Static |
                                           BindingFlags.Public | BindingFlags.IgnoreCase);
                        prop.SetValue(row.WebControl, (item as NECOPOPForInput).Decimal, null);
                        SetControlPropValue(row.WebControl, "NDSZeroType", bcc.NDS.ZeroType);
                    }
                    catch (Exception ex)
                    {
                        RCCoreLib.RaiseErr(row.WebControl,
                                           typeof(RCException<NECOPOP>),
                                           "Invalid property for NDS",
                                           ex);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Handles LookUp, LookUpDescFld and LookupReturnFld rows the same way, and only when the
        /// NECOPOP has UseLookUp. The method sets multiple selection and the return and description
        /// column maps. It then sets the registered property (CallerUI by default) to a string that
        /// lets the lookup identify its caller.
        /// </summary>
        public static void ApplyLookup(IControlContainer cc, BaseNECOUI uiObject)
        {
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(cc)
                                                .Where(p => p.POPFunction == ControlBasedPOPFunction.LookUp
                                                            || p.POPFunction == ControlBasedPOPFunction.LookUpDescFld
                                                            || p.POPFunction == ControlBasedPOPFunction.LookupReturnFld);

            if (rows.Count().Equals(0)) return;

            NECOPOP item;
            PropertyInfo prop;
            string strReturnDbFields, strDescriptionDbFields;

            foreach (WebControlPOPData row in rows)
            {
                item = GetNECOPOP(uiObject, row);

                if (RCCoreLib.Assigned(item) && item.UseLookUp)
                {
                    try
                    {
                        prop = null;
                        prop = row.WebControl.GetType().GetProperty("IsMultipleSelection", BindingFlags.Instance |
                                               BindingFlags.Static |
                                               BindingFlags.Public | BindingFlags.IgnoreCase);
                        // Only ever switches multiple selection on. A control already set to true
                        // is never reset to false here.
                        if (RCCoreLib.Assigned(prop) && item.ShowLookUpAsMultipleSelection)
                            prop.SetValue(row.WebControl, item.ShowLookUpAsMultipleSelection, null);
                        
                        strReturnDbFields = "";
                        strDescriptionDbFields = "";
                        
                        // Builds position=column pairs. For two lookups returning columns A and B,
                        // strReturnDbFields becomes "0=A;1=B;". An empty LookUps list yields empty
                        // strings.
                        foreach (POPForLookUp lookup in item.LookUps)
                        {
                            int index = item.LookUps.IndexOf(lookup);
                            strReturnDbFields += index.ToString() + "=" + lookup.ReturnCodeColName + ";";
                            strDescriptionDbFields += index.ToString() + "=" + lookup.ReturnDescColName + ";";
                        }

                        // Unlike IsMultipleSelection, this property and the two below are
                        // required: a missing one throws, and the failure is reported as "Invalid
                        // property for LookUp".
                        prop = row.WebControl.GetType().GetProperty("ReturnColDBFields", BindingFlags.Instance |
                                           BindingFlags.Static |
                                           BindingFlags.Public | BindingFlags.IgnoreCase);
                        prop.SetValue(row.WebControl, strReturnDbFields, null);

                        prop = row.WebControl.GetType().GetProperty("DescriptionDBFields", BindingFlags.Instance |
                                           BindingFlags.Static |
                                           BindingFlags.Public | BindingFlags.IgnoreCase);
                        prop.SetValue(row.WebControl, strDescriptionDbFields, null);
                        
                        prop = row.WebControl.GetType().GetProperty(row.PropertyName, BindingFlags.Instance |
                                           BindingFlags.Static |
                                           BindingFlags.Public | BindingFlags.IgnoreCase);
                        // A serializable UI object is sent whole, after the marker prefix. Any
                        // other UI object is sent only as its assembly-qualified type name, so its
                        // state does not travel.
                        string s = uiObject.GetType().IsSerializable
                                       ? "[SERIALIZABLED_DATA_PREFIX]" + RCSerialization.SerializeObject(uiObject)
                                       : uiObject.GetType().AssemblyQualifiedName.ToString();
                        // The ESC character (0x1B) separates the UI object part from the control's
                        // UIPOPKey in the single property value.
                        prop.SetValue(row.WebControl, s + '\x1B' + ((INECOPOPUIImplementation)row.WebControl).UIPOPKey, null);

                    }
                    catch (Exception ex)
                    {
                        RCCoreLib.RaiseErr(row.WebControl,
                                           typeof(RCException<NECOPOP>),
                                           "Invalid property for LookUp",
                                           ex);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the NECOPOP's CodeID into each registered control's CodeId property. A missing
        /// NECOPOP or CodeID leaves the control unchanged.
        /// </summary>
        public static void ApplyCodeId(IControlContainer cc, BaseNECOUI uiObject)
        {
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(cc)
                                                .Where(p => p.POPFunction == ControlBasedPOPFunction.CodeId);

            if (rows.Count().Equals(0)) return;

            string codeID;

            foreach (WebControlPOPData row in rows)
            {
                NECOPOP item = GetNECOPOP(uiObject, row);
                codeID = RCCoreLib.Assigned(item) ? item.CodeID : null;
                if (RCCoreLib.Assigned(codeID))
                {
                    SetControlPropValue(row.WebControl, "CodeId", codeID);
                }
            }
        }

        /// <summary>
        /// Only turns PasswordMode on, for input NECOPOPs with IsPassword. It never turns it off.
        /// </summary>
        public static void ApplyPassword(IControlContainer cc, BaseNECOUI uiObject)
        {
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(cc)
                                            .Where(p => p.POPFunction == ControlBasedPOPFunction.Password);

            if (rows.Count().Equals(0)) return;

            NECOPOPForInput inputItem;

            foreach (WebControlPOPData row in rows)
            {
                inputItem = GetNECOPOP(uiObject, row) as NECOPOPForInput;
                if (RCCoreLib.Assigned(inputItem) && inputItem.IsPassword)
                {
                    SetControlPropValue(row.WebControl, "PasswordMode", true);
                }
            }
        }

        /// <summary>
        /// Copies MaxLength only when it is above zero, so 0 or a negative value keeps the
        /// control's own limit.
        /// </summary>
        public static void ApplyMaxLength(IControlContainer cc, BaseNECOUI uiObject)
        {
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(cc)
                                            .Where(p => p.POPFunction == ControlBasedPOPFunction.MaxLength);

            if (rows.Count().Equals(0)) return;

            NECOPOPForInput inputItem;

            foreach (WebControlPOPData row in rows)
            {
                inputItem = GetNECOPOP(uiObject, row) as NECOPOPForInput;
                if (RCCoreLib.Assigned(inputItem) && inputItem.MaxLength > 0)
                {
                    SetControlPropValue(row.WebControl, "MaxLength", inputItem.MaxLength);
                }
            }
        }

        /// <summary>
        /// Walks every registered row whatever its function, so a control registered for several
        /// functions is handled several times. The writes are the same each time. The Select is an
        /// identity projection over the list.
        /// </summary>
        public static void ApplyMinMaxValue(IControlContainer cc, BaseNECOUI uiObject)
        {
            foreach (WebControlPOPData row in Enumerable.Select(GetPOPDataList(cc), p => p))
            {
                NECOPOPForInput inputItem = GetNECOPOP(uiObject, row) as NECOPOPForInput;

                // Numeric input NECOPOPs on a numeric editor get a data mode and a range.
                // IsNumeric is given the type's name as a string, not the Type.
                if (RCCoreLib.Assigned(inputItem) && row.WebControl is WebNumericEdit && RCCoreLib.Assigned(inputItem.POPType) && 
                    DataTableHelper.IsNumeric(inputItem.POPType.ToString()))
                {
                    WebNumericEdit cmpCtrl = row.WebControl as WebNumericEdit;

                    // Maps the type's full name to the editor's data mode. A numeric type not
                    // listed leaves DataMode as it was.
                    switch (inputItem.POPType.ToString())
                    {
                        case "System.Double":
                            cmpCtrl.DataMode = NumericDataMode.Double;
                            break;
                        case "System.Single":
                            cmpCtrl.DataMode = NumericDataMode.Single;
                            break;
                        case "System.Decimal":
                            cmpCtrl.DataMode = NumericDataMode.Decimal;
                            break;
                        case "System.Int64":
                            cmpCtrl.DataMode = NumericDataMode.Int64;
                            break;
                        case "System.UInt64":
                            cmpCtrl.DataMode = NumericDataMode.UInt64;
                            break;
                        case "System.Int32":
                            cmpCtrl.DataMode = NumericDataMode.Int32;
                            break;
                        case "System.UInt32":
                            cmpCtrl.DataMode = NumericDataMode.UInt32;
                            break;
                        case "System.Int16":
                            cmpCtrl.DataMode = NumericDataMode.Int16;
                            break;
                        case "System.UInt16":
                            cmpCtrl.DataMode = NumericDataMode.UInt16;
                            break;
                        case "System.SByte":
                            cmpCtrl.DataMode = NumericDataMode.SByte;
                            break;
                        case "System.Byte":
                            cmpCtrl.DataMode = NumericDataMode.Byte;
                            break;
                    }

                    List<POPValidationData> lst = inputItem.ValidationList;
                    // With no validation list, continue moves straight to the next row. That is
                    // harmless here because this control is a numeric editor, not a date editor.
                    if (RCCoreLib.NotAssigned(lst))
                        continue;

                    // Every range validation in the list is applied in order, so a later range
                    // overrides an earlier one's bounds.
                    foreach (POPValidationData validationData in lst)
                    {
                        if (validationData.Validation is POPRangeValidation)
                        {
                            POPRangeValidation rv = validationData.Validation as POPRangeValidation;

                            if (RCCoreLib.Assigned(rv.MaxValue))
                            {
                                cmpCtrl.MaxValue = Convert.ToDouble(rv.MaxValue);
                            }

                            if (RCCoreLib.Assigned(rv.MinValue))
                            {
                                cmpCtrl.MinValue = Convert.ToDouble(rv.MinValue);
                            }
                        }
                    }
                }

                // Date editors get only the bounds from range validations. No data mode is set for
                // them.
                if (RCCoreLib.Assigned(inputItem) && row.WebControl is WebDateTimeEdit)
                {
                    WebDateTimeEdit cmpCtrl = row.WebControl as WebDateTimeEdit;
                    List<POPValidationData> lst = inputItem.ValidationList;

                    if (RCCoreLib.NotAssigned(lst))
                        continue;

                    foreach (POPValidationData validationData in lst)
                    {
                        if (validationData.Validation is POPRangeValidation)
                        {
                            POPRangeValidation rv = validationData.Validation as POPRangeValidation;

                            if (RCCoreLib.Assigned(rv.MaxValue))
                            {
                                // Convert.ToDateTime parses strings with the current culture, and
                                // an unparsable bound throws out of this method.
                                cmpCtrl.MaxValue = Convert.ToDateTime(rv.MaxValue);
                            }

                            if (RCCoreLib.Assigned(rv.MinValue))
                            {
                                cmpCtrl.MinValue = Convert.ToDateTime(rv.MinValue);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds validators for Validation rows and sets required flags for Required rows. Business
        /// containers that are read-only get neither.
        /// </summary>
        public static void ApplyValidation(IControlContainer cc, BaseNECOUI uiObject)
        {
            if (cc is IBusinessControlContainer && (cc as IBusinessControlContainer).IsReadOnly)
                return;

            IEnumerable<WebControlPOPData> rows = GetPOPDataList(cc)
                                            .Where(p => p.POPFunction == ControlBasedPOPFunction.Validation);
            int rowCnt = rows.Count();
            // This return also skips the Required section below, so required flags are only set
            // when at least one Validation row is registered.
            if (rowCnt.Equals(0)) return;

            // Each call starts a new language bag for the container, which holds the validator
            // description resources.
            LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(cc.ControlObject as Control);

            NECOPOP item;
            List<POPValidationData> validationList;
            RCValidator validator;
            foreach (WebControlPOPData row in rows)
            {
                item = GetNECOPOP(uiObject, row);

                if (item is NECOPOPForInput)
                {
                    validationList = (item as NECOPOPForInput).ValidationList;
                    if (RCCoreLib.Assigned(validationList))
                    {
                        foreach (POPValidationData validationData in validationList)
                        {
                            // A control with no parent gets no validators, because the validator
                            // is added beside it in the parent's Controls.
                            if (!RCCoreLib.Assigned(row.WebControl.Parent)) continue;

                            validator = ValidatorFactory.CreateValidator(validationData);
                            // ControlToValidate uses the plain ID, which resolves because the
                            // validator sits in the same parent as the control.
                            validator.ControlToValidate = row.WebControl.ID;
                            row.WebControl.Parent.Controls.Add(validator);

                            // The validator's ControlDescription comes from the first available
                            // source: a bound language resource, then the tooltip caption, then
                            // "Webcontrol : " plus the control ID.
                            if (RCCoreLib.Assigned(item.LanguageResource))
                            {
                                lbe.AddControlPropRes(validator, item.LanguageResource, "ControlDescription");
                            }
                            else if (RCCoreLib.Assigned(item.ToolTipDescription))
                            {
                                validator.ControlDescription = item.ToolTipDescription.Caption;
                            }
                            else
                            {
                                validator.ControlDescription = "Webcontrol : " + row.WebControl.ID;
                            }
                        }
                    }
                }
            }

            // Required rows are filtered separately and may cover different controls than the
            // Validation rows.
            rows = GetPOPDataList(cc).Where(p => p.POPFunction == ControlBasedPOPFunction.Required);
            if (rows.Count().Equals(0)) return;

            NECOPOP nPopItem;

            foreach (WebControlPOPData row in rows)
            {
                nPopItem = GetNECOPOP(uiObject, row);
                if (nPopItem is NECOPOPForInput)
                {
                    validationList = (nPopItem as NECOPOPForInput).ValidationList;
                    if (RCCoreLib.Assigned(validationList))
                    {
                        foreach (POPValidationData validationData in validationList)
                        {
                            // IsInstanceOfType also matches subclasses of POPRequiredValidation. A
                            // list with several required entries sets the same flag to true again
                            // each time.
                            if (typeof(POPRequiredValidation).IsInstanceOfType(validationData.Validation))
                            {
                                SetControlPropValue(row.WebControl, row.PropertyName, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches field display rules from the DataCenter service for this user, module, program
        /// and container type. It then sets Visible and Enabled on the matching controls. Without a
        /// VCL bridge it returns before calling the service.
        /// </summary>
        public static void ApplyNFD(IBusinessControlContainer bcc, BaseNECOUI uiObject)
        {
            if (RCCoreLib.NotAssigned(bcc.VCLBridge))
                return;

            NFD[] nfds = ChannelFactoryCache.DataCenter.Channel.GetNFD(
                bcc.LogonDetail, bcc.LogonDetail.UserId, bcc.ModuleId, bcc.ProgramId, bcc.ControlObject.GetType().Name,
                bcc.VCLBridge[bcc.ControlObject]);
                 
            if (nfds.Length.Equals(0))
                return;

            // Legacy rules find their control through the bridge by ControlId. The others find it
            // through FastFindComponent.
            LegacyVclBridge vclBridge = bcc.VCLBridge;

            // Legacy rules are skipped when the bridge is empty. Non-legacy rules are still
            // applied below.
            if (RCCoreLib.Assigned(vclBridge) && vclBridge.Count > 0)
            {
                IEnumerable<NFD> legacyNfds = nfds.Where(p => p.IsLegacy.Equals(true));
                foreach (NFD item in legacyNfds)
                {
                    SetControlProps(item, vclBridge[item.ControlId] as Control);
                }
            }

            IEnumerable<NFD> rcNfds = nfds.Where(p => p.IsLegacy.Equals(false));
             foreach (NFD item in rcNfds)
                {
                    SetControlProps(item, bcc.FastFindComponent(item.ControlId) as Control);
                }
        }
        
        /// <summary>
        /// A ControlId that resolves to no control is skipped without error.
        /// </summary>
        private static void SetControlProps(NFD item, Control c)
        {
            if (RCCoreLib.Assigned(c))
            {
                SetControlPropValue(c, "Visible", item.IsCtrlVisible);
                SetControlPropValue(c, "Enabled", item.IsCtrlEnabled);
            }
        }

        /// <summary>
        /// Looks up a public property by exact, case-sensitive name and writes only when the
        /// current value differs. A missing property is ignored. A value of the wrong type still
        /// makes SetValue throw.
        /// </summary>
        private static void SetControlPropValue(Control control, string propName, object propVal)
        {
            PropertyInfo prop = control.GetType().GetProperty(propName);

            // object.Equals compares boxed values, so an Int16 current value and an Int32 new
            // value count as different and a write is attempted.
            if (RCCoreLib.Assigned(prop) && !object.Equals(prop.GetValue(control, null), propVal))
            {
                prop.SetValue(control, propVal, null);
            }
        }

        public static void ApplyRCNFD(IBusinessControlContainer bcc, BaseNECOUI uiObject)
        {
            // Without a VCL bridge no lookup key exists for the container.
            if (RCCoreLib.NotAssigned(bcc.VCLBridge))
                return;

            // Collects the type names of contained containers, leaving out RCPage, and the persist
            // types of their UI objects. These go to GetRCNFD. Repeated types are added once per
            // occurrence.
            List<string> controlTypes = new List<string>();
            List<string> uiObjectTypes = new List<string>();

            foreach (Control control in bcc.HashControls.Values)
            {
                if (control is IControlContainer && !(control is RCPage))
                    controlTypes.Add(control.GetType().ToString());

                if (control is IUIBusinessControlContainer && ((IUIBusinessControlContainer)control).BaseNECOUI != null)
                    uiObjectTypes.Add(((IUIBusinessControlContainer)control).BaseNECOUI.PersistObjectType.ToString());
            }

            ChannelFactoryCache.DataCenter.Channel.GetRCNFD(
                bcc.LogonDetail, bcc.LogonDetail.UserId, bcc.ModuleId, bcc.ProgramId, bcc.ControlObject.GetType().Name,
                bcc.VCLBridge[bcc.ControlObject], controlTypes, uiObjectTypes);
        }

        /// <summary>
        /// For DynamicInterface rows whose input NECOPOP is a dynamic component, the container
        /// draws the control from the args. The Visible value left in args after that call is then
        /// written to the control.
        /// </summary>
        public static void ApplyPOPRenderFunction(IBusinessControlContainer bcc, BaseNECOUI uiObject)
        {
            IEnumerable<WebControlPOPData> rows = GetPOPDataList(bcc)
                                                .Where(p => p.POPFunction == ControlBasedPOPFunction.DynamicInterface);

            if (rows.Count().Equals(0)) return;

            NECOPOPForInput item;
            INECOPOPUIImplementation webComponent;
            DrawDynamicControlArgs args;
            PropertyInfo pi;

            foreach (WebControlPOPData row in rows)
            {
                item = GetNECOPOP(uiObject, row) as NECOPOPForInput;

                if (RCCoreLib.Assigned(item) && item.IsDynamicComponent)
                {
                    webComponent = row.WebControl as INECOPOPUIImplementation;
                    args = new DrawDynamicControlArgs
                    {
                        POPObject = item,
                        WebComponentUIKey = RCCoreLib.Assigned(webComponent) ? webComponent.UIPOPKey : "",
                        Visible = true
                    };

                    // DrawDynamicControl receives the args object and may change its Visible
                    // before it is read back below.
                    bcc.DrawDynamicControl(args);

                    pi = webComponent.GetType().GetProperty("ShowStep");
                    // Controls that have a public ShowStep property get the visibility there. All
                    // other controls get it on Visible.
                    SetControlPropValue(row.WebControl, RCCoreLib.Assigned(pi) ? "ShowStep" : "Visible", args.Visible);

                }
            }
        }

        /// <summary>
        /// Finds the control's NECOPOP in the UI object's BaseTypeNECOPops by its UIPOPKey.
        /// </summary>
        private static NECOPOP GetNECOPOP(BaseNECOUI uiObject, string UIPOPKey)
        {
            return uiObject.BaseTypeNECOPops[UIPOPKey];
        }

        /// <summary>
        /// The hard cast throws InvalidCastException for a registered control that does not
        /// implement INECOPOPUIImplementation.
        /// </summary>
        private static NECOPOP GetNECOPOP(BaseNECOUI uiObject, WebControlPOPData item)
        {
            return GetNECOPOP(uiObject, ((INECOPOPUIImplementation)item.WebControl).UIPOPKey);
        }
    }
}
