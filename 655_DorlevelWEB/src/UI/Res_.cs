using System;
using System.Collections.Generic;
using System.Web.UI;

using System.ComponentModel;

using Dorlevel.Core;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Root class for all resources of application
    /// This class should not be used
    /// </summary>
    /// <remarks>
    /// Base family of the all resource classes
    /// This class would never be used out of this library (not even in DLL)
    /// </remarks>
    [ToolboxItem(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class RootRes
	{
        /// <summary>
        /// With checkNull, both unassigned and whitespace-only values raise RCException. The stored
        /// value is trimmed, so "  Caption " becomes "Caption".
        /// </summary>
        protected void SetValue(String value, bool checkNull)
        {
            if (checkNull)
            {
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), typeof(RCException<PRes>), Resource.Common.TextResource.CantBeEmpty("propertyname"));
                // Must follow the first check, because Trim needs a non-null value.
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value.Trim()), typeof(RCException<PRes>), Resource.Common.TextResource.CantBeEmpty("propertyname"));
            }

            fCode = value.Trim();
        }

        /// <summary>
        /// Language resource informaition for a given object property
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DefaultValue(null),
        NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.Attribute),
        Editor("Dorlevel.WEB.UI.Designer.LangResUITypeEditor, RCWebUI", typeof(System.Drawing.Design.UITypeEditor)),
        DorlevelCategory,
        Description("Language resource information for given property")]
        public LanguageResource LRes { get { return flangres; } }

        /// <summary>
        /// Created once and exposed read-only. The designer fills its content instead of replacing
        /// the instance.
        /// </summary>
        LanguageResource flangres = new LanguageResource(0, 0);
        protected string fCode = "";

        /// <summary>
        /// Make this attribute visible on property page
        /// </summary>
        /// <returns>Formated <see cref="Dorlevel.Core.LanguageResource"/> value</returns>
        public override string ToString()
        {
            // For example, fCode "Caption" gives "Caption - " followed by the text of LRes.
            return string.Join(" - ", new string[] { fCode, LRes.ToString() });
        }
    }

    /// <summary>
    /// Language resource family member for Control
    /// </summary>
	[RCDescAttribute((int)RCGeneralOutputParams.SystemEntry, "Language resource information for control property")]
	public class PRes : RootRes
    {
        /// <summary>
        /// Language resource information for a given property
        /// </summary>
        [DefaultValue(""),
        Description("Property name for localization by language resource"),                    
        NotifyParentProperty(true),
        DorlevelCategory]
        public string PropName 
        {
            get { return fCode; }
            // Shares fCode with CodeRes.Key, so the same trim and empty rules apply.
            set { SetValue(value, true); }
        }
	}

    /// <summary>
    /// Language resource family member for Object
    /// </summary>
    [RCDescAttribute((int)RCGeneralOutputParams.SystemEntry, "Language resource information for object property")]
    public class ORes : RootRes
    {
        /// <summary>
        /// Unlike PRes, the name is stored as given, without trimming.
        /// </summary>
        string fPName = string.Empty;
        /// <summary>
        /// Language resource information for a given property
        /// </summary>
        [DefaultValue(null),
        NotifyParentProperty(true),
        DorlevelCategory]
        public string PropName
        {
            get { return fPName; }
            set
            {
                // Rejects unassigned names. The stored value is left unchanged when this raises.
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), typeof(RCException<ORes>), Resource.Common.TextResource.CantBeEmpty("PropName"));
                fPName = value;
            }
        }

        object fPObject;

        [DefaultValue(null),
        NotifyParentProperty(true),
        DorlevelCategory]
        public object PropObject
        {
            get { return fPObject; }
            set { 
                // PropObject can never be set to null.
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), typeof(RCException<ORes>), Resource.Common.TextResource.CantBeEmpty("PropObject"));
                fPObject = value; 
            }
        }
    }

    /// <summary>
    /// Language resource family member for code group
    /// </summary>
    [RCDescAttribute((int)RCGeneralOutputParams.SystemEntry, "Code language resource")]
    public class CodeRes : RootRes
    {
        /// <summary>
        /// Code name for a given code language resource
        /// </summary>
        [DefaultValue(""),
        Description("Code key for language resource"),
        NotifyParentProperty(true),
        DorlevelCategory]
        public string Key
        {
            get { return fCode; }
            set { SetValue(value, true); }
        }
    }

	/// <summary>
	/// Language resource family member for Control in a programe
    /// It holds control ID  and properties(properties as well) language resources
	/// </summary>
    [ToolboxItem(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [RCDescAttribute((int)RCGeneralOutputParams.SystemEntry, "Language resource information for control")]
	public class CRes
    {
        string fControlId = "";
        /// <summary>
        /// Control ID for a given given control's property/-ies language resource
        /// </summary>
        [DefaultValue(""),
        NotifyParentProperty(true),
        Description("Control id for language resource of properties"),                      
        DorlevelCategory,
        IDReferenceProperty(typeof(Control)),
        TypeConverter(typeof(System.Web.UI.WebControls.ControlIDConverter))]
        public string CId 
        {
            get { return fControlId; }
            set
            {
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), typeof(RCException<CRes>), Resource.Common.TextResource.CantBeEmpty("CId"));
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value.Trim()), typeof(RCException<CRes>), Resource.Common.TextResource.CantBeEmpty("CId"));
                fControlId = value.Trim(); 
            } 
        }

        /// <summary>
        /// Control NECOUI object for a given control
        /// </summary>
        Control fControl;

        /// <summary>
        /// The setter rejects null, so once CObject is set it stays assigned.
        /// </summary>
        [Browsable(false)]
        public Control CObject 
        {
            get { return fControl; }
            set 
            {
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(value), typeof(RCException<CRes>), Resource.Common.TextResource.CantBeEmpty("CObject"));
                fControl = value; 
            }
        }
      
        /// <summary>
        /// Language resource family member for properties of Control(PROPRES)
        /// </summary>
        /// <seealso cref="Dorlevel.WEB.UI.PRes"/>
        List<PRes> fPropLangList = new List<PRes>();

        /// <summary>
        /// Language resource information of properties for given control id
        /// </summary>
        [DefaultValue(null),
        NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        Description("Properties language resources for given control id"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        DorlevelCategory]
        public List<PRes> PropItems { get { return fPropLangList; } }

        /// <summary>
        /// Make this attribute visible on property page
        /// </summary>
        public override string ToString()
        {
            // Prefers the live control's ID over CId, for example "txtName resources".
            return string.Format("{0} resources", RCCoreLib.Assigned(CObject) ? CObject.ID : fControlId);
        }
	}

    /// <summary>
    /// Defines language resource family member for code
    /// It holds code group and its also properties
    /// </summary>
    /// <seealso cref="Dorlevel.WEB.UI.CodeRes"/>
    [RCDescAttribute((int)RCGeneralOutputParams.SystemEntry, "Language resource information for code groups"),
    ToolboxItem(false),
    TypeConverter(typeof(ExpandableObjectConverter))]
    public class LangGrp 
    {
        /// <summary>
        /// GroupId and ControlId accept any value, including empty strings.
        /// </summary>
        string fGroupId = "";

        /// <summary>
        /// Group name for this code group language resource
        /// </summary>
        [Description("Group name for language resource"),
        DefaultValue(""),
        NotifyParentProperty(true),
        DorlevelCategory]
        public string GroupId
        {
            get { return fGroupId; }
            set { fGroupId = value; }
        }

        string fControlId = "";

        [DefaultValue(""),
        NotifyParentProperty(true),
        Description("this group items cannot be retrieved when object has this control id is invisible"),
        DorlevelCategory,    
        IDReferenceProperty(typeof(Control)),
        TypeConverter(typeof(System.Web.UI.WebControls.ControlIDConverter))]
        public string ControlId
        {
            get { return fControlId; }
            set { fControlId = value; }
        }

        bool fActive = true;

        /// <summary>
        /// Allow to get information from langauge service
        /// </summary>
        [DefaultValue(true),
        NotifyParentProperty(true),
        Description("if this group active then all items would be retrieved from langauge service"),
        DorlevelCategory]
        public bool Active
        {
            get { return fActive; }
            set { fActive = value; }
        }

        /// <summary>
        /// Code language resource items
        /// </summary>
        List<CodeRes> fCodeList = new List<CodeRes>();

        /// <summary>
        /// Code language resource items for given control id and group id
        /// </summary>
        [DefaultValue(null),
        NotifyParentProperty(true),
        PersistenceMode(PersistenceMode.InnerProperty),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Description("Code language resources"),
        DorlevelCategory]
        public List<CodeRes> CodeItems { get { return fCodeList; } }

        /// <summary>
        /// Make this attribute visible on property page
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} code group", fGroupId);
        }

        /// <summary>
        /// Copies ModulId and ResourceId into the new item's own LRes instead of sharing langRes.
        /// Key must be non-empty after trimming. If it is not, SetValue raises before Add and
        /// nothing is added.
        /// </summary>
        public void AddCodeRes(string key, LanguageResource langRes)
        {
            CodeRes cres = new CodeRes();
            cres.LRes.ModulId = langRes.ModulId;
            cres.LRes.ResourceId = langRes.ResourceId;

            cres.Key = key;
            CodeItems.Add(cres);
        }
    }
}
