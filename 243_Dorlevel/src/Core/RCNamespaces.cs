/*
 * Holds shared types for the rest of the program: constants, language-bound captions, custom field
 * descriptions, trace records and the static tracer, plus enums sent through data contracts. A
 * LanguageResource names one text by module and resource id. MultiLangCaptionResource subscribes
 * to that resource's event, so each text pushed through SetResourceText becomes its Caption.
 * Strings and LanguageResource values convert implicitly to CaptionResource. Each RCTrace method
 * builds a TraceData subclass through TraceDataFactory. TraceIt then filters the record by
 * FeedListenerData and the optional ITraceMethods, serializes it and writes it to
 * System.Diagnostics.Trace.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Dorlevel.Core;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource.Common;

#region Common
namespace Dorlevel.Core
{
    #region const
    /// <summary>
    /// RC_PROP_BINDS matches public members, both instance and static, and ignores the case of the
    /// name when used in reflection lookups.
    /// </summary>
    public static class RCConstants
    {
        public const String RC_NAMESPACE = "http://www.vendor.example/RedCode/";
        public const String RC_SERVICE_NAMESPACE = "http://www.vendor.example/RedCode/20";
        public const BindingFlags RC_PROP_BINDS = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
        public const String SERIALIZABLED_DATA_PREFIX = "[SERIALIZABLED_DATA_PREFIX]";
        public const Char DEFAULT_STRING_FIELD_SEP = (Char)0x1B;
        /// <summary>
        /// This is a property, not a const, because a Type cannot be a compile-time constant.
        /// </summary>
        public static Type DEFAULT_EXCEPTION_TYPE { get { return typeof(RCExceptionNoType); } }
        /// <summary>
        /// It is static readonly rather than const because Environment.NewLine is only known at run
        /// time: "\r\n" on Windows and "\n" on Unix-like systems.
        /// </summary>
        public static readonly String CR = Environment.NewLine;
    }
    #endregion

    #region OperatingSystemType
    /// <summary>
    /// Desteklenen işletim sistemleri.
    /// </summary>
    public enum OperatingSystemType
    {
        /// <summary>
        /// Windows
        /// </summary>
        ostWindows,
        /// <summary>
        /// Linux
        /// </summary>
        ostLinux,
        /// <summary>
        /// Unix
        /// </summary>
        ostUnix
    }
    #endregion

    #region Dorlevel Category Attribute
    /// <summary>
    /// Dorlevel altındaki tüm bileşenlerde kategori olarak gruplanması için
    /// </summary>
    public class DorlevelCategory : CategoryAttribute
    {
        /// <summary>
        /// Groups properties under "Dorlevel" in the designer. The string overload yields, for
        /// example, "Dorlevel - Layout".
        /// </summary>
        public DorlevelCategory() : base("Dorlevel")
        { }

        public DorlevelCategory(string extend) : base(string.Concat("Dorlevel - ", extend))
        { }
    }
    #endregion

    #region LanguageResource
    /// <summary>
    /// Signature of the LanguageResource event that receives a resolved text. The delegate and the
    /// event share one name, and the DefaultEvent attribute below refers to that name.
    /// </summary>
    public delegate void OnSetResourceText(string textValue);

    /// <summary>
    /// Identifies one text by module id and resource id. A negative resource id marks a
    /// common-module text; ModulId then reports COMMON_MODULE_ID whatever module id is stored. Only
    /// the two id fields are data members, so event subscribers never travel with a serialized
    /// instance. DefaultProperty and DefaultEvent name members as strings, so renaming those
    /// members requires updating these attributes too.
    /// </summary>
    [Serializable]
    [ToolboxItem(false)]
    [DefaultEvent("OnSetResourceText")]
    [DefaultProperty("ModulId")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DataContract]
    [RCDesc(0, "Language resource")]
    public sealed class LanguageResource
    {
        #region Const
        /// <summary>
        /// ModulId reports this value for common-module resources, and its setter ignores this
        /// value.
        /// </summary>
        const int COMMON_MODULE_ID = -1;
        #endregion

        #region Module ids
        /// <summary>
        /// Language module ids that callers name on this class (first constructor argument).
        /// </summary>
        public const int Cash = 6;
        public const int CashBank = 11;
        public const int ReportMenu = 9;
        public const int PromissoryNotes = 9;
        public const int CheckPromissoryNotes = 9;
        #endregion

        /// <summary>
        /// Stores both ids directly, skipping the negative check that the ModulId setter applies,
        /// so any module id is accepted here.
        /// </summary>
        public LanguageResource(int aModuleId, int aResourceId)
        {
            fModulId = aModuleId;
            fResourceId = aResourceId;
        }

        /// <summary>
        /// For ids read as long; both must fit in an int.
        /// </summary>
        public LanguageResource(long aModuleId, long aResourceId)
            : this(checked((int)aModuleId), checked((int)aResourceId))
        { }

        #region Comoon Module
        /// <summary>
        /// Common-module constructor: the module id is set to 0 and the id is negated into the
        /// resource id. For example, 5 gives fResourceId -5, so IsCommonModule is true, ModulId
        /// returns -1 and ToString gives "Language (Common:-5)". Passing 0 or a negative id yields
        /// a non-negative resource id, which is not common.
        /// </summary>
        public LanguageResource(int commonResourceId)
            : this(0, -1 * commonResourceId)
        { }
        #endregion

        #region public - ModuleId property using DorlevelCategory attribute
        /// <summary>
        /// LanuageResource'un temsil ettiği modülün id numarası
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [DorlevelCategory]
        [DescriptionAttribute("Language resource module id")]
        public int ModulId
        {
            get
            {
                if (IsCommonModule)
                    return COMMON_MODULE_ID;
                return fModulId;
            }
            set
            {
                // Assigning -1 leaves the stored id unchanged. Any other negative value goes to
                // RaiseErrByCondition with the message "ModuleId can not be less than zero."
                // before the assignment. This setter never changes IsCommonModule, which depends
                // only on the resource id.
                if (!value.Equals(COMMON_MODULE_ID))
                {
                    RCCoreLib.RaiseErrByCondition(value < 0, typeof(RCException<LanguageResource>), TextResource.XCantBeY("ModuleId", "less than zero"));
                    fModulId = value;
                }
            }
        }
        #endregion

        #region public - ResourceId property using DorlevelCategory attribute
        /// <summary>
        /// LanuageResource'un temsil ettiği mesajın id değeri
        /// </summary>
        [NotifyParentProperty(true)]
        [DefaultValue(0)]
        [DorlevelCategory]
        [DescriptionAttribute("Language resource id")]
        public int ResourceId
        {
            // No range check here. A negative value makes the resource common and a non-negative
            // one makes it module-specific again, because IsCommonModule reads only this field.
            get { return fResourceId; }
            set { fResourceId = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field, so binary
        /// serialization drops all subscribers. MultiLangCaptionResource re-subscribes after
        /// deserialization.
        /// </summary>
        [field: NonSerialized]
        [DorlevelCategory]
        [DescriptionAttribute("SetResourceText method invokes this event")]
        public event OnSetResourceText OnSetResourceText;
        #endregion

        #region Public method to invoke
        /// <summary>
        /// Pushes a resolved text to the subscribers. With no handler attached, the text is simply
        /// dropped.
        /// </summary>
        public void SetResourceText(string textValue)
        {
            if (RCCoreLib.Assigned(OnSetResourceText))
                OnSetResourceText(textValue);
        }
        #endregion

        #region override Methods
        public override string ToString()
        {
            // Module 6 with resource 12 gives "Language (6:12)". The stored module id is not shown
            // for common resources.
            return String.Format("Language ({0}:{1})", IsCommonModule ? "Common" : fModulId.ToString(), fResourceId);
        }

        public override int GetHashCode()
        {
            // Combines the ids as ModulId * 10000 + ResourceId. Module 6 with resource 12 gives
            // 60012, and common resource -5 gives -1 * 10000 + -5 = -10005.
            return ModulId * 10000 + ResourceId;
        }
        #endregion

        #region Readonly Properties
        [Browsable(false)]
        public bool IsCommonModule
        {
            get { return fResourceId < 0; }
        }
        #endregion

        #region Fields
        [DataMember]
        int fModulId;
        [DataMember]
        int fResourceId;
        #endregion
    }
    #endregion

    #region Dorlevel.Core.CaptionResource
    /// <summary>
    /// Base for captions that either hold fixed text or receive text from a language resource. The
    /// implicit conversions below let callers pass a string or a LanguageResource wherever a
    /// CaptionResource is expected. Subclasses report their kind through DoUseLanguageService.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class CaptionResource
    {
        #region FIELDS
        [DataMember]
        protected string fCaption = "";
        #endregion

        #region PROTECTED METHODS
        protected virtual bool DoUseLanguageService()
        {
            return false;
        }
        #endregion

        #region METHODS
        public string Caption
        {
            get { return fCaption; }
        }

        /// <summary>
        /// A null string yields a StringCaptionResource whose Caption is null, because the
        /// constructor overwrites the empty initializer.
        /// </summary>
        public static implicit operator CaptionResource(string value)
        {
            return new StringCaptionResource(value);
        }

        /// <summary>
        /// Builds a new LanguageResource from the ids, so handlers attached to value are not
        /// carried over, and later SetResourceText calls on value do not reach this caption. A
        /// common resource keeps its negative resource id and stays common; the -1 from ModulId is
        /// stored as is, since the constructor bypasses the setter.
        /// </summary>
        public static implicit operator CaptionResource(LanguageResource value)
        {
            return new MultiLangCaptionResource(value.ModulId, value.ResourceId);
        }

        #endregion

        #region PUBLIC READONLY PROPERTIES
        /// <summary>
        /// Tells consumers whether the caption needs text from a language service. Among the shown
        /// classes, only MultiLangCaptionResource returns true.
        /// </summary>
        public bool UseLanguageService
        {
            get { return DoUseLanguageService(); }
        }
        #endregion
    }
    #endregion

    #region MultiLangCaptionResource
    /// <summary>
    /// Caption that owns a LanguageResource and copies into Caption every text pushed through that
    /// resource's SetResourceText.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MultiLangCaptionResource : CaptionResource
    {
        public MultiLangCaptionResource(int moduleId, int resourceId)
        {
            DelegateEvent(new LanguageResource(moduleId, resourceId));
        }

        /// <summary>
        /// Shortcut for a common-module text. The id is negated as in the single-id
        /// LanguageResource constructor.
        /// </summary>
        public MultiLangCaptionResource(int commonResourceId)
        {
            DelegateEvent(new LanguageResource(commonResourceId));
        }

        #region METHODS
        /// <summary>
        /// Must run for every new or restored resource, because the event subscription is the only
        /// link from SetResourceText to fCaption.
        /// </summary>
        private void DelegateEvent(LanguageResource lr)
        {
            fLangRes = lr;
            fLangRes.OnSetResourceText += new OnSetResourceText(langRes_OnSetResourceText);
        }

        private void langRes_OnSetResourceText(string textValue)
        {
            fCaption = textValue;
        }

        /// <summary>
        /// Deserialization runs no constructor and the event field is not serialized, so without
        /// this step a restored caption would stop following SetResourceText. The null check covers
        /// data that carried no resource.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedReattach(StreamingContext context)
        {
            if (RCCoreLib.Assigned(fLangRes))
                DelegateEvent(fLangRes);
        }

        protected override bool DoUseLanguageService()
        {
            return true;
        }
        #endregion

        #region PUBLIC READONLY PROPERTIES
        /// <summary>
        /// Exposed so callers can resolve the ids and push the text through SetResourceText on this
        /// same instance.
        /// </summary>
        public LanguageResource LanguageResource
        {
            get { return fLangRes; }
        }
        #endregion

        #region Field
        [DataMember]
        LanguageResource fLangRes;
        #endregion
    }
    #endregion

    #region StringCaptionResource
    [Serializable]
    [DataContract]
    public class StringCaptionResource : CaptionResource
    {
        /// <summary>
        /// The caption is fixed. DoUseLanguageService keeps the base result of false.
        /// </summary>
        public StringCaptionResource(string caption)
        {
            fCaption = caption;
        }
    }
    #endregion

    #region PrinterOrientation
    /// <summary>
    /// Landscape is the first member, so a default or unset value means landscape.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum PrinterOrientation
    {
        [EnumMember]
        Landscape,
        [EnumMember]
        Portrait
    }
    #endregion
}
#endregion

#region UI
namespace Dorlevel.Core.UI
{
    public static class ActionPropNames
    {
        public const String TEXT = "Text";
        public const String COMMAND_NAME = "CommandName";
        public const String HTML = "HTML";
        public const String NAVIGATE_URL = "NavigateUrl";
        public const String IMAGE_URL = "ImageUrl";
    }
}
#endregion

namespace Dorlevel.Core.Data
{
    #region AJM status type
    [DataContract]
    public enum AJMAction
    {
        [EnumMember]
        aaInvokeBLL
    }
    #endregion

    #region AJM schedule Type
    /// <summary>
    /// On an enum marked DataContract, only members with EnumMember are serialized, so any new
    /// member needs the attribute to be sent.
    /// </summary>
    [DataContract]
    public enum AJMScheduleType
    {
        [EnumMember]
        astDaily, 
        [EnumMember]
        astWeekly, 
        [EnumMember]
        astMonthly, 
        [EnumMember]
        astOnce, 
        [EnumMember]
        astRCSysEvent,
        [EnumMember]
        astNow,
        [EnumMember]
        astCronExpression
    }
    #endregion

    #region AJM Job and safe job execution status
    /// <summary>
    /// asOK is the first member, so a default or unset status reads as OK.
    /// </summary>
    [DataContract]
    public enum AJMStatus
    {
        [EnumMember]
        asOK, 
        [EnumMember]
        asERROR, 
        [EnumMember]
        asWARNING
    }
    #endregion

    #region SystemEvents
    [DataContract]
    public enum RCSystemEvents
    {
        /// <summary>
        /// RedCode kullanıcısı oturum açıldı.
        /// </summary>
        [EnumMember]
        rcseUserLogOn,
        /// <summary>
        /// RedCode kullanıcısının oturumu sonlandırıldı.
        /// </summary>
        [EnumMember]
        rcseUserSessionEnd,
        /// <summary>
        /// RedCode uygulaması başlatıldı.
        /// </summary>
        [EnumMember]
        rcseOnSystemStartUp
    }
    #endregion
}

#region Dorlevel.Database
namespace Dorlevel.Database.DAL
{
    #region Data Structure
    /// <summary>
    /// Serializable description of one custom field: name, caption, visibility, requirement, order,
    /// a type kept as a full type name string, an input component, maximum length, default value,
    /// and item and value lists.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CustomField
    {
        #region Constructor
        /// <summary>
        /// The parameterless constructor sets Component to Text and Visible to true; all other
        /// fields keep their defaults.
        /// </summary>
        public CustomField()
        {
            fComponent = CustomFieldComponent.Text;
            fVisible = true;
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, so Visible stays false and
        /// Component keeps the enum's default value. The caption starts equal to the name.
        /// </summary>
        public CustomField(string name, System.Type type)
        {
            // Storing the type as text keeps it serializable. The Type property resolves it on
            // each read.
            fFieldType = type.FullName;
            fFieldName = name;
            fCaption = name;
        }
        #endregion

        [DataMember]
        string fFieldName;
        [DataMember]
        string fCaption;
        [DataMember]
        bool fVisible;
        [DataMember]
        bool fRequired;
        /// <summary>
        /// Stored as ushort, so the order ranges from 0 to 65535.
        /// </summary>
        [DataMember]
        ushort fOrder;
        [DataMember]
        string fFieldType;
        [DataMember]
        int fMaxLength;
        [DataMember]
        CustomFieldComponent fComponent;
        [DataMember]
        string fDefaultValue;
        [DataMember]
        string[] fItems;
        [DataMember]
        string[] fValues;

        #region Properties

        /// <summary>
        /// Read-only: only the name-and-type constructor or deserialization sets it.
        /// </summary>
        public string Name
        {
            get { return fFieldName; }
        }

        public string Caption
        {
            get { return fCaption; }
            set { fCaption = value; }
        }

        public bool Visible
        {
            get { return fVisible; }
            set { fVisible = value; }
        }

        public bool Required
        {
            get { return fRequired; }
            set { fRequired = value; }
        }

        public int MaxLength
        {
            get { return fMaxLength; }
            set { fMaxLength = value; }
        }

        public ushort Order
        {
            get { return fOrder; }
            set { fOrder = value; }
        }

        public Type Type
        {
            // Type.GetType with a name lacking assembly information finds only types in the
            // calling assembly or mscorlib. For example, "System.String" resolves, while a type
            // from another assembly returns null.
            get { return System.Type.GetType(fFieldType); }
        }

        public CustomFieldComponent Component
        {
            get { return fComponent; }
            set { fComponent = value; }
        }

        public string DefaultValue
        {
            get { return fDefaultValue; }
            set { fDefaultValue = value; }
        }

        public string[] Values
        {
            get { return fValues; }
            set { fValues = value; }
        }

        public string[] Items
        {
            get { return fItems; }
            set { fItems = value; }
        }

        #endregion
    }

    /// <summary>
    /// CollectionDataContract makes data-contract serialization write the list as a plain
    /// collection of CustomField items.
    /// </summary>
    [Serializable]
    [CollectionDataContract]
    public sealed class CustomFields : List<CustomField>
    {
    }
    #endregion
}
#endregion

#region Dorlevel.Diagnostics
namespace Dorlevel.Diagnostics
{
    /// <summary>
    /// Base for one trace record. The constructor stamps the local time, the OS user and the
    /// machine name. Each subclass then builds the description through the protected fDescription
    /// setter.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class TraceData
    {
        #region FIELD
        string fInternalDescription = "";
        [DataMember]
        TraceItem fTraceItem;
        [DataMember]
        DateTime fTimeStamp;
        [DataMember]
        string fOSUserName;
        [DataMember]
        string fMachineName;
        [DataMember]
        string fDorlevelUserName;
        [DataMember]
        string fServiceName;
        #endregion

        #region CONSTRUCTOR
        protected TraceData(TraceItem traceItem)
        {
            fTraceItem = traceItem;
            fTimeStamp = DateTime.Now;
            fOSUserName = Environment.UserName;
            fMachineName = Environment.MachineName;
            // The application user name is read only when RCGlobals.CheckGlobals is true;
            // otherwise DorlevelUserName stays null.
            if (RCGlobals.CheckGlobals)
                fDorlevelUserName = RCGlobals.Current.CurrentUser.UName;
        }
        #endregion

        #region PROTECTED PROPERTIES
        /// <summary>
        /// The setter trims the value, so "  x  " is stored as "x". A value that RCCoreLib.Assigned
        /// rejects is stored as an empty string.
        /// </summary>
        protected string fDescription 
        {
            get { return fInternalDescription; }
            set { fInternalDescription = RCCoreLib.Assigned(value) ? value.Trim() : ""; }
        }
        #endregion

        #region PROTECTED METHODS

        /// <summary>
        /// Joins the arguments that RCCoreLib.Assigned accepts with " - ". For example,
        /// ("ReportID", 42, "Done") gives "ReportID - 42 - Done", and (null, "x") gives "x".
        /// </summary>
        protected String Concat(params Object[] obj)
        {
            List<String> lResult = new List<String>();
            foreach (Object o in obj)
                if (RCCoreLib.Assigned(o))
                    lResult.Add(o.ToString());
            return String.Join(" - ", lResult.ToArray());
        }
        #endregion

        #region PUBLIC PROPERTIES
        public TraceItem TraceItem
        {
            get { return fTraceItem; }
        }

        public string Description
        {
            get { return fDescription; }
        }

        public DateTime TimeStamp
        {
            get { return fTimeStamp; }
        }

        public string OSUserName
        {
            get { return fOSUserName; }
        }

        public string MachineName
        {
            get { return fMachineName; }
        }

        public string DorlevelUserName
        {
            get { return fDorlevelUserName; }
        }

        /// <summary>
        /// No constructor sets this, so it stays null until a caller assigns it.
        /// </summary>
        public string ServiceName
        {
            get { return fServiceName; }
            set { fServiceName = value; }
        }
        #endregion
    }

    /// <summary>
    /// Begin and end records of one traced operation share a TraceId, which is how a listener pairs
    /// them.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class TraceBeginEndData : TraceData
    {
        public TraceBeginEndData(TraceItem traceItem, TraceType traceType, Guid traceId)
            : base(traceItem)
        {
            fTraceId = traceId;
            fTraceType = traceType;
        }

        public Guid TraceId
        {
            get { return fTraceId; }
        }

        public TraceType BeginEndType
        {
            get { return fTraceType; }
        }

        [Serializable]
        [DataContract]
        public enum TraceType
        {
            [EnumMember]
            Begin,
            [EnumMember]
            End
        }
        #region FIELDS
        [DataMember]
        Guid fTraceId;
        [DataMember]
        TraceType fTraceType;
        #endregion
    }

    #region TraceDataFactory
    /// <summary>
    /// Creates each record kind. A begin record gets a new Guid; an end record must be given the
    /// Guid returned for its begin record.
    /// </summary>
    public static class TraceDataFactory
    {
        public static TraceExceptionData NewExceptionData(Exception exception)
        {
            return new TraceExceptionData(exception);
        }

        public static TraceCommandTextData NewBeginCommandTextData(string commandText)
        {
            return new TraceCommandTextData(commandText, TraceBeginEndData.TraceType.Begin, Guid.NewGuid());
        }

        public static TraceCommandTextData NewEndCommandTextData(string commandText, Guid traceId)
        {
            return new TraceCommandTextData(commandText, TraceBeginEndData.TraceType.End, traceId);
        }

        public static TraceCustomInfoData NewCustomInfoData(string customInfo)
        {
            return new TraceCustomInfoData(customInfo);
        }

        public static TraceObjectMethodData NewObjectMethodData(object obj, string methodName)
        {
            return new TraceObjectMethodData(obj, methodName);
        }

        public static TraceObjectEventData NewObjectEventData(object obj, string eventName)
        {
            return new TraceObjectEventData(obj, eventName);
        }

        public static TraceWCFData NewWCFData(string subCategory, string description)
        {
            return new TraceWCFData(subCategory, description);
        }

        public static TraceWFData NewWFData(System.Workflow.Runtime.WorkflowInstance wfInstance, string subCategory, string description)
        {
            return new TraceWFData(wfInstance, subCategory, description);
        }

        public static TraceCachingData NewCachingData(string cacheType, string description)
        {
            return new TraceCachingData(cacheType, description);
        }

        public static TraceAJMData NewAJMData(string ajmJobId, string description)
        {
            return new TraceAJMData(ajmJobId, description);
        }

        public static TraceReportData NewReportData(int reportId, string status)
        {
            return new TraceReportData(reportId, status);
        }
    }
    #endregion

    [Serializable]
    [DataContract]
    public sealed class TraceExceptionData : TraceData
    {
        internal TraceExceptionData(Exception exception)
            : base(TraceItem.Exception)
        {
            // An exception that was never thrown has a null StackTrace. For example, message "Bad"
            // gives "Bad - ", which the setter trims to "Bad -". A null exception gives an empty
            // description.
            fDescription = RCCoreLib.Assigned(exception) ? exception.Message + " - " + exception.StackTrace : string.Empty;
        }
    }

    [Serializable]
    [DataContract]
    public sealed class TraceCommandTextData : TraceBeginEndData
    {
        internal TraceCommandTextData(string commandText, TraceType traceType, Guid traceId)
            : base(TraceItem.CommandText, traceType, traceId)
        {
            fDescription = commandText;
        }
    }

    [Serializable]
    [DataContract]
    public sealed class TraceCustomInfoData : TraceData
    {
        internal TraceCustomInfoData(string customMessage)
            : base(TraceItem.CustomInfo)
        {
            fDescription = customMessage;
        }
    }

    [Serializable]
    [DataContract]
    public sealed class TraceObjectMethodData : TraceData
    {
        internal TraceObjectMethodData(object obj, string methodName)
            : base(TraceItem.ObjectMethod)
        {
            // An object whose ToString is "Order5" and whose type is Order, with method "Save",
            // gives "Order5(Order).Save method". A null object gives ".Save method".
            string s = RCCoreLib.Assigned(obj) ? obj.ToString() + "(" + obj.GetType().Name + ")" : string.Empty;
            fDescription = s + "." + methodName + " method";
        }
    }

    [Serializable]
    [DataContract]
    public sealed class TraceObjectEventData : TraceData
    {
        internal TraceObjectEventData(object obj, string eventName)
            : base(TraceItem.ObjectEvent)
        {
            // Same format as the method record, ending in " event" instead of " method".
            string s = RCCoreLib.Assigned(obj) ? obj.ToString() + "(" + obj.GetType().Name + ")" : string.Empty;
            fDescription = s + "." + eventName + " event";
        }
    }

    [Serializable]
    [DataContract]
    public sealed class TraceWCFData : TraceData
    {
        #region FIELDS
        [DataMember]
        string fSubCategory;
        #endregion

        #region PROPETIES
        public string SubCategory
        {
            get { return fSubCategory; }
        }
        #endregion

        #region CONCTRUCTOR
        internal TraceWCFData(string subCategory, string desription)
            : base(TraceItem.WCF)
        {
            fSubCategory = subCategory;
            // The sub-category is kept as its own field and also placed first in the description.
            fDescription = Concat(fSubCategory, desription);
        }
        #endregion
    }

    [Serializable]
    [DataContract]
    public sealed class TraceWFData : TraceData
    {
        #region FIELDS
        [DataMember]
        string fSubCategory;
        [DataMember]
        Guid fInstanceId;
        #endregion

        #region CONCTRUCTOR
        internal TraceWFData(System.Workflow.Runtime.WorkflowInstance wfInstance, string subCategory, string description)
            : base(TraceItem.WF)
        {
            // A Guid is never null, so Concat always writes the instance id first, even when it is
            // Guid.Empty.
            fInstanceId = !RCCoreLib.Assigned(wfInstance) ? Guid.Empty : wfInstance.InstanceId;
            fSubCategory = subCategory;
            fDescription = Concat(fInstanceId, fSubCategory, description);
        }
        #endregion

        #region PROPETIES
        public string SubCategory { get { return fSubCategory; } }
        public Guid InstanceId { get { return fInstanceId; } }
        #endregion
    }

    [Serializable]
    [DataContract]
    public sealed class TraceCachingData : TraceData
    {
        internal TraceCachingData(string cacheType, string description)
            : base(TraceItem.Caching)
        {
            fCacheType = cacheType;
            // The cache type is stored separately and also leads the description.
            fDescription = Concat(fCacheType, description);
        }

        public string CacheType
        {
            get { return fCacheType; }
        }

        #region FIELDS
        [DataMember]
        string fCacheType;
        #endregion
    }

    [Serializable]
    [DataContract]
    public sealed class TraceAJMData : TraceData
    {
        #region CONCTRUCTOR
        internal TraceAJMData(string ajmJobId, string description)
            : base(TraceItem.AJM)
        {
            fJobId = ajmJobId;
            // The job id is stored separately and also leads the description.
            fDescription = Concat(fJobId, description);
        }
        #endregion

        #region PROPETIES
        public string JobId { get { return fJobId; } }
        #endregion

        #region FIELDS
        [DataMember]
        string fJobId;
        #endregion
    }

    [Serializable]
    [DataContract]
    public sealed class TraceReportData : TraceData
    {
        internal TraceReportData(int reportId, string status)
            : base(TraceItem.Report)
        {
            // The report id is kept only inside the description; for example, 42 and "Done" give
            // "ReportID - 42 - Done".
            fDescription = Concat("ReportID", reportId, status);
        }
    }

    /// <summary>
    /// <para>RedCode türündeki tüm uygulamalarda trace etmek için kullanılan sınıf.</para>
    /// <para>Uygulamayı trace etmek için RCTrace sınıfındaki metodlar kullanılmalıdır.</para>
    /// </summary>
    [RCDesc(0, "RedCode trace class")]
    public static class RCTrace
    {
        #region Feed Listener Config
        /// <summary>
        /// False by default, so nothing is written until a caller sets it to true. Records are
        /// still built before TraceIt checks this flag.
        /// </summary>
        public static bool FeedListenerData = false;
        #endregion

        /// <summary>
        /// Null traces every item.
        /// </summary>
        private static ITraceMethods fTraceMethods;

        /// <summary>
        /// A non-null value makes TraceIt write only the items for which CheckItem returns true;
        /// null lets every item through.
        /// </summary>
        public static void SetTraceMethods(ITraceMethods traceMethods)
        {
            fTraceMethods = traceMethods;
        }

        public static void TraceAllItems()
        {
            SetTraceMethods(null);
        }

        /// <summary>
        /// Writes a record only if the flag is on and the filter, when present, accepts its
        /// TraceItem. The record is serialized to a string and passed to every listener registered
        /// with System.Diagnostics.Trace.
        /// </summary>
        private static void TraceIt(TraceData data)
        {
            if (!FeedListenerData || (fTraceMethods != null && !fTraceMethods.CheckItem(data.TraceItem)))
                return;
            string serializeData = Core.Serialization.RCSerialization.SerializeObject(data);
            System.Diagnostics.Trace.WriteLine(serializeData);
        }

        #region Trace Methods
        public static void TraceException(Exception exceptionObject)
        {
            TraceIt(TraceDataFactory.NewExceptionData(exceptionObject));
        }

        public static Guid TraceBeginCommandText(object com)
        {
            // For an IDbCommand the command text is traced; any other object uses its ToString.
            // The returned id must be passed to TraceEndCommandText.
            TraceCommandTextData result = TraceDataFactory.NewBeginCommandTextData((com is System.Data.IDbCommand) ? ((System.Data.IDbCommand)com).CommandText : com.ToString());
            TraceIt(result);
            return result.TraceId;
        }

        public static void TraceEndCommandText(object com, Guid traceId)
        {
            // The end record reuses the caller's traceId rather than creating a new one, so it
            // pairs with its begin record.
            TraceIt(TraceDataFactory.NewEndCommandTextData((com is System.Data.IDbCommand) ? ((System.Data.IDbCommand)com).CommandText : com.ToString(), traceId));
        }

        public static void TraceCustomInfo(string customMessage)
        {
            TraceIt(TraceDataFactory.NewCustomInfoData(customMessage));
        }

        public static void TraceObjectMethod(object obj, string methodName)
        {
            TraceIt(TraceDataFactory.NewObjectMethodData(obj, methodName));
        }

        public static void TraceObjectEvent(object obj, string eventName)
        {
            TraceIt(TraceDataFactory.NewObjectEventData(obj, eventName));
        }

        public static void TraceWCF(string subCategory, string description)
        {
            TraceIt(TraceDataFactory.NewWCFData(subCategory, description));
        }

        public static void TraceWF(System.Workflow.Runtime.WorkflowInstance wfInstance, string subCategory, string description)
        {
            TraceIt(TraceDataFactory.NewWFData(wfInstance, subCategory, description));
        }

        public static void TraceCaching(string cacheType, params string[] descriptions)
        {
            // The parts are joined first, then prefixed by the cache type: ("Memory", "hit",
            // "key1") gives "Memory - hit - key1". A single description argument binds to the
            // string overload instead.
            TraceCaching(cacheType, string.Join(" - ", descriptions));
        }

        public static void TraceCaching(string cacheType, string description)
        {
            TraceIt(TraceDataFactory.NewCachingData(cacheType, description));
        }

        public static void TraceAJM(string ajmJobId, string description)
        {
            TraceIt(TraceDataFactory.NewAJMData(ajmJobId, description));
        }

        public static void TraceReport(int reportId, string status)
        {
            TraceIt(TraceDataFactory.NewReportData(reportId, status));
        }
        #endregion
    }
}
#endregion

namespace Dorlevel.Core.Database
{
    #region AggregateType
    /// <summary>
    /// <para>Toplama işlemleri için kullanılan tip</para>
    /// </summary>
    [DataContract]
    public enum AggregateType
    {
        /// <summary>
        /// <para>Toplama</para>
        /// </summary>
        [EnumMember]
        Sum,
        /// <summary>
        /// <para>Toplama ortalaması</para>
        /// </summary>
        [EnumMember]
        Avg,
        /// <summary>
        /// <para>Toplamlar içindeki en küçük</para>
        /// </summary>
        [EnumMember]
        Min,
        /// <summary>
        /// <para>Toplamlar içindeki en büyük</para>
        /// </summary>
        [EnumMember]
        Max,
        /// <summary>
        /// <para>Eleman sayısı ( Distinct )</para>
        /// </summary>
        [EnumMember]
        Count,
        /// <summary>
        /// <para>Standart Sapma</para>
        /// </summary>
        [EnumMember]
        StandardDeviation,
        /// <summary>
        /// <para>Varyans (Populasyon)</para>
        /// </summary>
        [EnumMember]
        Variance
    }
    #endregion

    #region ArithmeticOperator
    /// <summary>
    /// <para>Aritmetik operator</para>
    /// </summary>
    [DataContract]
    public enum ArithmeticOperator
    {
        [EnumMember]
        Addition,
        [EnumMember]
        Subtraction,
        [EnumMember]
        Multiplication,
        [EnumMember]
        Division,
        [EnumMember]
        Modulus
    }
    #endregion

    #region ComparisonOperator
    /// <summary>
    /// <para>Karşılaştırma operatörü</para>
    /// </summary>
    [DataContract]
    public enum ComparisonOperator
    {
        [EnumMember]
        Less,
        [EnumMember]
        Great,
        [EnumMember]
        LessOrEqual,
        [EnumMember]
        GreatOrEqual,
        [EnumMember]
        NotEqual,
        [EnumMember]
        Equal,
        [EnumMember]
        In,
        [EnumMember]
        Like
    }
    #endregion
}

#region Report
namespace Dorlevel.Core
{
    /// <summary>
    /// None is the first member, so a default or unset value means no content type.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ReportContentType
    {
        [EnumMember]
        None,
        [EnumMember]
        JPG,
        [EnumMember]
        PDF,
        [EnumMember]
        XLS,
        [EnumMember]
        WebArchive,
        [EnumMember]
        Html40,
        [EnumMember]
        Doc,
        [EnumMember]
        DocX,
        [EnumMember]
        RTF,
        [EnumMember]
        TXT,
        [EnumMember]
        WordML,
        [EnumMember]
        XPS,
        [EnumMember]
        XLSX,
        [EnumMember]
        CSV,
        [EnumMember]
        SpreadSheetML
    }
}
#endregion

#region Dorlevel.Core.RCAppEnvironmentType
namespace Dorlevel.Core
{
    /// <summary>
    /// RedCode uygulamalarının çalıştırılacağı ortamlar.
    /// </summary>
    public enum RCAppEnvironmentType
    {
        /// <summary>
        /// Windows ortamı
        /// </summary>
        rcaeWinforms,
        /// <summary>
        /// ASP.NET ortamı
        /// </summary>
        rcaeWEB,
        /// <summary>
        /// Konsol ortamı
        /// </summary>
        rcaeConsole
    }
}
#endregion

namespace Dorlevel.Core
{
    #region RCOperationResult
    /// <summary>
    /// NotOK is the first member, so a default or unset result means not OK.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum RCOperationResult
    {
        [EnumMember]
        NotOK,
        [EnumMember]
        OK,
        [EnumMember]
        AJMServiceIsDoing,
        [EnumMember]
        ReportServiceIsDoing
    }
    #endregion

    #region ShortTimeExecutionResult
    [Serializable]
    [DataContract]
    public enum ShortTimeExecutionResult
    {
        /// <summary>
        /// Ok is the first member, so a default or unset result reads as Ok.
        /// </summary>
        [EnumMember]
        Ok, 
        [EnumMember]
        Error,
        [EnumMember]
        TimeOut
    }
    #endregion
}

#region UIInterfaces
namespace Dorlevel.Core
{
    #region IRCExceptionData
    /// <summary>
    /// Implementers expose a Hashtable of extra key/value data.
    /// </summary>
    public interface IRCExceptionData
    {
        Hashtable Data { get; }
    }
    #endregion

    #region ICheckAttribute
    public interface ICheckAttribute
    {
        void CheckAttributeValue();
    }
    #endregion
}
#endregion
