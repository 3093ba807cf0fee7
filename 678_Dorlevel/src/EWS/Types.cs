// Schema types (types namespace) of the Exchange Web Services proxy that this project's code uses.
// Folders, items, address entries and extended properties, which are read back from the server with only
// some of the elements it sends, leave the element order open.
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dorlevel.EWS
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class SerializedSecurityContextType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    [XmlRootAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
    public class RequestServerVersion : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    [XmlRootAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
    public class ServerVersionInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class AvailabilityProxyRequestType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class AttendeeConflictData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BaseSubscriptionRequestType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BaseGroupByType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class RecurrenceRangeBaseType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class RecurrencePatternBaseType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BasePermissionType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BaseEmailAddressType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class AttachmentType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class DelegateUserType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(CalendarViewType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BasePagingType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class CalendarViewType : BasePagingType
    {
        private DateTime startDateField;

        private DateTime endDateField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DateTime StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DateTime EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(DistinguishedFolderIdType))]
    [XmlIncludeAttribute(typeof(FolderIdType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BaseFolderIdType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class FolderIdType : BaseFolderIdType
    {
        private string idField;

        private string changeKeyField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ChangeKey
        {
            get
            {
                return this.changeKeyField;
            }
            set
            {
                this.changeKeyField = value;
                this.RaisePropertyChanged("ChangeKey");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class DistinguishedFolderIdType : BaseFolderIdType
    {
        private DistinguishedFolderIdNameType idField;

        private string changeKeyField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DistinguishedFolderIdNameType Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ChangeKey
        {
            get
            {
                return this.changeKeyField;
            }
            set
            {
                this.changeKeyField = value;
                this.RaisePropertyChanged("ChangeKey");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class TargetFolderIdType : INotifyPropertyChanged
    {
        private BaseFolderIdType itemField;

        /// <remarks/>
        [XmlElementAttribute("DistinguishedFolderId", typeof(DistinguishedFolderIdType), Order = 0)]
        [XmlElementAttribute("FolderId", typeof(FolderIdType), Order = 0)]
        public BaseFolderIdType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(ItemIdType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BaseItemIdType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ItemIdType : BaseItemIdType
    {
        private string idField;

        private string changeKeyField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ChangeKey
        {
            get
            {
                return this.changeKeyField;
            }
            set
            {
                this.changeKeyField = value;
                this.RaisePropertyChanged("ChangeKey");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(CalendarFolderType))]
    [XmlIncludeAttribute(typeof(ContactsFolderType))]
    [XmlIncludeAttribute(typeof(FolderType))]
    [XmlIncludeAttribute(typeof(TasksFolderType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BaseFolderType : INotifyPropertyChanged
    {
        private FolderIdType folderIdField;

        private string folderClassField;

        private string displayNameField;

        /// <remarks/>
        public FolderIdType FolderId
        {
            get
            {
                return this.folderIdField;
            }
            set
            {
                this.folderIdField = value;
                this.RaisePropertyChanged("FolderId");
            }
        }

        /// <remarks/>
        public string FolderClass
        {
            get
            {
                return this.folderClassField;
            }
            set
            {
                this.folderClassField = value;
                this.RaisePropertyChanged("FolderClass");
            }
        }

        /// <remarks/>
        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
                this.RaisePropertyChanged("DisplayName");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(TasksFolderType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class FolderType : BaseFolderType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class TasksFolderType : FolderType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class CalendarFolderType : BaseFolderType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ContactsFolderType : BaseFolderType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class FolderResponseShapeType : INotifyPropertyChanged
    {
        private DefaultShapeNamesType baseShapeField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public DefaultShapeNamesType BaseShape
        {
            get
            {
                return this.baseShapeField;
            }
            set
            {
                this.baseShapeField = value;
                this.RaisePropertyChanged("BaseShape");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ItemResponseShapeType : INotifyPropertyChanged
    {
        private DefaultShapeNamesType baseShapeField;

        private BodyTypeResponseType bodyTypeField;

        private bool bodyTypeSpecifiedField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public DefaultShapeNamesType BaseShape
        {
            get
            {
                return this.baseShapeField;
            }
            set
            {
                this.baseShapeField = value;
                this.RaisePropertyChanged("BaseShape");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public BodyTypeResponseType BodyType
        {
            get
            {
                return this.bodyTypeField;
            }
            set
            {
                this.bodyTypeField = value;
                this.RaisePropertyChanged("BodyType");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BodyTypeSpecified
        {
            get
            {
                return this.bodyTypeSpecifiedField;
            }
            set
            {
                this.bodyTypeSpecifiedField = value;
                this.RaisePropertyChanged("BodyTypeSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class BodyType : INotifyPropertyChanged
    {
        private BodyTypeType bodyType1Field;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute("BodyType")]
        public BodyTypeType BodyType1
        {
            get
            {
                return this.bodyType1Field;
            }
            set
            {
                this.bodyType1Field = value;
                this.RaisePropertyChanged("BodyType1");
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(PathToExtendedFieldType))]
    [XmlIncludeAttribute(typeof(PathToIndexedFieldType))]
    [XmlIncludeAttribute(typeof(PathToUnindexedFieldType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class BasePathToElementType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class PathToUnindexedFieldType : BasePathToElementType
    {
        private UnindexedFieldURIType fieldURIField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public UnindexedFieldURIType FieldURI
        {
            get
            {
                return this.fieldURIField;
            }
            set
            {
                this.fieldURIField = value;
                this.RaisePropertyChanged("FieldURI");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class PathToIndexedFieldType : BasePathToElementType
    {
        private DictionaryURIType fieldURIField;

        private string fieldIndexField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DictionaryURIType FieldURI
        {
            get
            {
                return this.fieldURIField;
            }
            set
            {
                this.fieldURIField = value;
                this.RaisePropertyChanged("FieldURI");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string FieldIndex
        {
            get
            {
                return this.fieldIndexField;
            }
            set
            {
                this.fieldIndexField = value;
                this.RaisePropertyChanged("FieldIndex");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class PathToExtendedFieldType : BasePathToElementType
    {
        private DistinguishedPropertySetType distinguishedPropertySetIdField;

        private bool distinguishedPropertySetIdSpecifiedField;

        private string propertySetIdField;

        private string propertyNameField;

        private int propertyIdField;

        private bool propertyIdSpecifiedField;

        private MapiPropertyTypeType propertyTypeField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DistinguishedPropertySetType DistinguishedPropertySetId
        {
            get
            {
                return this.distinguishedPropertySetIdField;
            }
            set
            {
                this.distinguishedPropertySetIdField = value;
                this.RaisePropertyChanged("DistinguishedPropertySetId");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DistinguishedPropertySetIdSpecified
        {
            get
            {
                return this.distinguishedPropertySetIdSpecifiedField;
            }
            set
            {
                this.distinguishedPropertySetIdSpecifiedField = value;
                this.RaisePropertyChanged("DistinguishedPropertySetIdSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PropertySetId
        {
            get
            {
                return this.propertySetIdField;
            }
            set
            {
                this.propertySetIdField = value;
                this.RaisePropertyChanged("PropertySetId");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PropertyName
        {
            get
            {
                return this.propertyNameField;
            }
            set
            {
                this.propertyNameField = value;
                this.RaisePropertyChanged("PropertyName");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public int PropertyId
        {
            get
            {
                return this.propertyIdField;
            }
            set
            {
                this.propertyIdField = value;
                this.RaisePropertyChanged("PropertyId");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PropertyIdSpecified
        {
            get
            {
                return this.propertyIdSpecifiedField;
            }
            set
            {
                this.propertyIdSpecifiedField = value;
                this.RaisePropertyChanged("PropertyIdSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public MapiPropertyTypeType PropertyType
        {
            get
            {
                return this.propertyTypeField;
            }
            set
            {
                this.propertyTypeField = value;
                this.RaisePropertyChanged("PropertyType");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ExtendedPropertyType : INotifyPropertyChanged
    {
        private PathToExtendedFieldType extendedFieldURIField;

        private object itemField;

        /// <remarks/>
        public PathToExtendedFieldType ExtendedFieldURI
        {
            get
            {
                return this.extendedFieldURIField;
            }
            set
            {
                this.extendedFieldURIField = value;
                this.RaisePropertyChanged("ExtendedFieldURI");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Value", typeof(string))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class EmailAddressDictionaryEntryType : INotifyPropertyChanged
    {
        private EmailAddressKeyType keyField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public EmailAddressKeyType Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class PhoneNumberDictionaryEntryType : INotifyPropertyChanged
    {
        private PhoneNumberKeyType keyField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public PhoneNumberKeyType Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class PhysicalAddressDictionaryEntryType : INotifyPropertyChanged
    {
        private string streetField;

        private string cityField;

        private string stateField;

        private string countryOrRegionField;

        private string postalCodeField;

        private PhysicalAddressKeyType keyField;

        /// <remarks/>
        public string Street
        {
            get
            {
                return this.streetField;
            }
            set
            {
                this.streetField = value;
                this.RaisePropertyChanged("Street");
            }
        }

        /// <remarks/>
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        /// <remarks/>
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }

        /// <remarks/>
        public string CountryOrRegion
        {
            get
            {
                return this.countryOrRegionField;
            }
            set
            {
                this.countryOrRegionField = value;
                this.RaisePropertyChanged("CountryOrRegion");
            }
        }

        /// <remarks/>
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public PhysicalAddressKeyType Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
                this.RaisePropertyChanged("Key");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(CalendarItemType))]
    [XmlIncludeAttribute(typeof(ContactItemType))]
    [XmlIncludeAttribute(typeof(TaskType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ItemType : INotifyPropertyChanged
    {
        private ItemIdType itemIdField;

        private string itemClassField;

        private string subjectField;

        private BodyType bodyField;

        private ExtendedPropertyType[] extendedPropertyField;

        /// <remarks/>
        public ItemIdType ItemId
        {
            get
            {
                return this.itemIdField;
            }
            set
            {
                this.itemIdField = value;
                this.RaisePropertyChanged("ItemId");
            }
        }

        /// <remarks/>
        public string ItemClass
        {
            get
            {
                return this.itemClassField;
            }
            set
            {
                this.itemClassField = value;
                this.RaisePropertyChanged("ItemClass");
            }
        }

        /// <remarks/>
        public string Subject
        {
            get
            {
                return this.subjectField;
            }
            set
            {
                this.subjectField = value;
                this.RaisePropertyChanged("Subject");
            }
        }

        /// <remarks/>
        public BodyType Body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
                this.RaisePropertyChanged("Body");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ExtendedProperty")]
        public ExtendedPropertyType[] ExtendedProperty
        {
            get
            {
                return this.extendedPropertyField;
            }
            set
            {
                this.extendedPropertyField = value;
                this.RaisePropertyChanged("ExtendedProperty");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ContactItemType : ItemType
    {
        private FileAsMappingType fileAsMappingField;

        private bool fileAsMappingSpecifiedField;

        private string displayNameField;

        private string givenNameField;

        private string companyNameField;

        private EmailAddressDictionaryEntryType[] emailAddressesField;

        private PhysicalAddressDictionaryEntryType[] physicalAddressesField;

        private PhoneNumberDictionaryEntryType[] phoneNumbersField;

        private string businessHomePageField;

        private string jobTitleField;

        /// <remarks/>
        public FileAsMappingType FileAsMapping
        {
            get
            {
                return this.fileAsMappingField;
            }
            set
            {
                this.fileAsMappingField = value;
                this.RaisePropertyChanged("FileAsMapping");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool FileAsMappingSpecified
        {
            get
            {
                return this.fileAsMappingSpecifiedField;
            }
            set
            {
                this.fileAsMappingSpecifiedField = value;
                this.RaisePropertyChanged("FileAsMappingSpecified");
            }
        }

        /// <remarks/>
        public string DisplayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
                this.RaisePropertyChanged("DisplayName");
            }
        }

        /// <remarks/>
        public string GivenName
        {
            get
            {
                return this.givenNameField;
            }
            set
            {
                this.givenNameField = value;
                this.RaisePropertyChanged("GivenName");
            }
        }

        /// <remarks/>
        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Entry", IsNullable = false)]
        public EmailAddressDictionaryEntryType[] EmailAddresses
        {
            get
            {
                return this.emailAddressesField;
            }
            set
            {
                this.emailAddressesField = value;
                this.RaisePropertyChanged("EmailAddresses");
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Entry", IsNullable = false)]
        public PhysicalAddressDictionaryEntryType[] PhysicalAddresses
        {
            get
            {
                return this.physicalAddressesField;
            }
            set
            {
                this.physicalAddressesField = value;
                this.RaisePropertyChanged("PhysicalAddresses");
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Entry", IsNullable = false)]
        public PhoneNumberDictionaryEntryType[] PhoneNumbers
        {
            get
            {
                return this.phoneNumbersField;
            }
            set
            {
                this.phoneNumbersField = value;
                this.RaisePropertyChanged("PhoneNumbers");
            }
        }

        /// <remarks/>
        public string BusinessHomePage
        {
            get
            {
                return this.businessHomePageField;
            }
            set
            {
                this.businessHomePageField = value;
                this.RaisePropertyChanged("BusinessHomePage");
            }
        }

        /// <remarks/>
        public string JobTitle
        {
            get
            {
                return this.jobTitleField;
            }
            set
            {
                this.jobTitleField = value;
                this.RaisePropertyChanged("JobTitle");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class CalendarItemType : ItemType
    {
        private DateTime startField;

        private bool startSpecifiedField;

        private DateTime endField;

        private bool endSpecifiedField;

        private string locationField;

        /// <remarks/>
        public DateTime Start
        {
            get
            {
                return this.startField;
            }
            set
            {
                this.startField = value;
                this.RaisePropertyChanged("Start");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StartSpecified
        {
            get
            {
                return this.startSpecifiedField;
            }
            set
            {
                this.startSpecifiedField = value;
                this.RaisePropertyChanged("StartSpecified");
            }
        }

        /// <remarks/>
        public DateTime End
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
                this.RaisePropertyChanged("End");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EndSpecified
        {
            get
            {
                return this.endSpecifiedField;
            }
            set
            {
                this.endSpecifiedField = value;
                this.RaisePropertyChanged("EndSpecified");
            }
        }

        /// <remarks/>
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class TaskType : ItemType
    {
        private DateTime dueDateField;

        private bool dueDateSpecifiedField;

        private DateTime startDateField;

        private bool startDateSpecifiedField;

        private TaskStatusType statusField;

        private bool statusSpecifiedField;

        /// <remarks/>
        public DateTime DueDate
        {
            get
            {
                return this.dueDateField;
            }
            set
            {
                this.dueDateField = value;
                this.RaisePropertyChanged("DueDate");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DueDateSpecified
        {
            get
            {
                return this.dueDateSpecifiedField;
            }
            set
            {
                this.dueDateSpecifiedField = value;
                this.RaisePropertyChanged("DueDateSpecified");
            }
        }

        /// <remarks/>
        public DateTime StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StartDateSpecified
        {
            get
            {
                return this.startDateSpecifiedField;
            }
            set
            {
                this.startDateSpecifiedField = value;
                this.RaisePropertyChanged("StartDateSpecified");
            }
        }

        /// <remarks/>
        public TaskStatusType Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StatusSpecified
        {
            get
            {
                return this.statusSpecifiedField;
            }
            set
            {
                this.statusSpecifiedField = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ArrayOfRealItemsType : INotifyPropertyChanged
    {
        private ItemType[] itemsField;

        /// <remarks/>
        [XmlElementAttribute("CalendarItem", typeof(CalendarItemType))]
        [XmlElementAttribute("Contact", typeof(ContactItemType))]
        [XmlElementAttribute("Item", typeof(ItemType))]
        [XmlElementAttribute("Task", typeof(TaskType))]
        public ItemType[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class NonEmptyArrayOfAllItemsType : INotifyPropertyChanged
    {
        private ItemType[] itemsField;

        /// <remarks/>
        [XmlElementAttribute("CalendarItem", typeof(CalendarItemType), Order = 0)]
        [XmlElementAttribute("Contact", typeof(ContactItemType), Order = 0)]
        [XmlElementAttribute("Item", typeof(ItemType), Order = 0)]
        [XmlElementAttribute("Task", typeof(TaskType), Order = 0)]
        public ItemType[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(ItemChangeDescriptionType))]
    [XmlIncludeAttribute(typeof(SetItemFieldType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class ChangeDescriptionType : INotifyPropertyChanged
    {
        private BasePathToElementType itemField;

        /// <remarks/>
        [XmlElementAttribute("ExtendedFieldURI", typeof(PathToExtendedFieldType), Order = 0)]
        [XmlElementAttribute("FieldURI", typeof(PathToUnindexedFieldType), Order = 0)]
        [XmlElementAttribute("IndexedFieldURI", typeof(PathToIndexedFieldType), Order = 0)]
        public BasePathToElementType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(SetItemFieldType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public abstract class ItemChangeDescriptionType : ChangeDescriptionType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class SetItemFieldType : ItemChangeDescriptionType
    {
        private ItemType item1Field;

        /// <remarks/>
        [XmlElementAttribute("CalendarItem", typeof(CalendarItemType), Order = 0)]
        [XmlElementAttribute("Contact", typeof(ContactItemType), Order = 0)]
        [XmlElementAttribute("Item", typeof(ItemType), Order = 0)]
        [XmlElementAttribute("Task", typeof(TaskType), Order = 0)]
        public ItemType Item1
        {
            get
            {
                return this.item1Field;
            }
            set
            {
                this.item1Field = value;
                this.RaisePropertyChanged("Item1");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class ItemChangeType : INotifyPropertyChanged
    {
        private ItemIdType itemField;

        private ItemChangeDescriptionType[] updatesField;

        /// <remarks/>
        [XmlElementAttribute("ItemId", Order = 0)]
        public ItemIdType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 1)]
        [XmlArrayItemAttribute("SetItemField", typeof(SetItemFieldType), IsNullable = false)]
        public ItemChangeDescriptionType[] Updates
        {
            get
            {
                return this.updatesField;
            }
            set
            {
                this.updatesField = value;
                this.RaisePropertyChanged("Updates");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class FindFolderParentType : INotifyPropertyChanged
    {
        private BaseFolderType[] foldersField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute("CalendarFolder", typeof(CalendarFolderType), IsNullable = false)]
        [XmlArrayItemAttribute("ContactsFolder", typeof(ContactsFolderType), IsNullable = false)]
        [XmlArrayItemAttribute("Folder", typeof(FolderType), IsNullable = false)]
        [XmlArrayItemAttribute("TasksFolder", typeof(TasksFolderType), IsNullable = false)]
        public BaseFolderType[] Folders
        {
            get
            {
                return this.foldersField;
            }
            set
            {
                this.foldersField = value;
                this.RaisePropertyChanged("Folders");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public class FindItemParentType : INotifyPropertyChanged
    {
        private object itemField;

        /// <remarks/>
        [XmlElementAttribute("Items", typeof(ArrayOfRealItemsType), Order = 0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ResponseClassType
    {
        /// <remarks/>
        Success,

        /// <remarks/>
        Warning,

        /// <remarks/>
        Error
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ResponseCodeType
    {
        /// <remarks/>
        NoError,

        /// <remarks/>
        ErrorAccessDenied,

        /// <remarks/>
        ErrorFolderExists,

        /// <remarks/>
        ErrorFolderNotFound,

        /// <remarks/>
        ErrorInternalServerError,

        /// <remarks/>
        ErrorInvalidChangeKey,

        /// <remarks/>
        ErrorInvalidIdMalformed,

        /// <remarks/>
        ErrorIrresolvableConflict,

        /// <remarks/>
        ErrorItemNotFound
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DistinguishedFolderIdNameType
    {
        /// <remarks/>
        calendar,

        /// <remarks/>
        msgfolderroot
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DefaultShapeNamesType
    {
        /// <remarks/>
        Default,

        /// <remarks/>
        AllProperties
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum BodyTypeResponseType
    {
        /// <remarks/>
        Text
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum BodyTypeType
    {
        /// <remarks/>
        HTML,

        /// <remarks/>
        Text
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum FolderQueryTraversalType
    {
        /// <remarks/>
        Shallow,

        /// <remarks/>
        Deep
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ItemQueryTraversalType
    {
        /// <remarks/>
        Shallow
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DisposalType
    {
        /// <remarks/>
        HardDelete
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum MessageDispositionType
    {
        /// <remarks/>
        SaveOnly
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum ConflictResolutionType
    {
        /// <remarks/>
        AlwaysOverwrite
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum CalendarItemCreateOrDeleteOperationType
    {
        /// <remarks/>
        SendToNone,

        /// <remarks/>
        SendToAllAndSaveCopy
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum CalendarItemUpdateOperationType
    {
        /// <remarks/>
        SendToNone
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum AffectedTaskOccurrencesType
    {
        /// <remarks/>
        AllOccurrences
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum UnindexedFieldURIType
    {
        /// <remarks/>
        [XmlEnumAttribute("item:Subject")]
        itemSubject,

        /// <remarks/>
        [XmlEnumAttribute("item:Body")]
        itemBody,

        /// <remarks/>
        [XmlEnumAttribute("calendar:Start")]
        calendarStart,

        /// <remarks/>
        [XmlEnumAttribute("calendar:End")]
        calendarEnd,

        /// <remarks/>
        [XmlEnumAttribute("calendar:Location")]
        calendarLocation,

        /// <remarks/>
        [XmlEnumAttribute("contacts:BusinessHomePage")]
        contactsBusinessHomePage,

        /// <remarks/>
        [XmlEnumAttribute("contacts:CompanyName")]
        contactsCompanyName,

        /// <remarks/>
        [XmlEnumAttribute("contacts:GivenName")]
        contactsGivenName,

        /// <remarks/>
        [XmlEnumAttribute("contacts:JobTitle")]
        contactsJobTitle,

        /// <remarks/>
        [XmlEnumAttribute("task:DueDate")]
        taskDueDate,

        /// <remarks/>
        [XmlEnumAttribute("task:StartDate")]
        taskStartDate,

        /// <remarks/>
        [XmlEnumAttribute("task:Status")]
        taskStatus
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DictionaryURIType
    {
        /// <remarks/>
        [XmlEnumAttribute("contacts:EmailAddress")]
        contactsEmailAddress,

        /// <remarks/>
        [XmlEnumAttribute("contacts:PhoneNumber")]
        contactsPhoneNumber,

        /// <remarks/>
        [XmlEnumAttribute("contacts:PhysicalAddress:Street")]
        contactsPhysicalAddressStreet,

        /// <remarks/>
        [XmlEnumAttribute("contacts:PhysicalAddress:City")]
        contactsPhysicalAddressCity,

        /// <remarks/>
        [XmlEnumAttribute("contacts:PhysicalAddress:State")]
        contactsPhysicalAddressState,

        /// <remarks/>
        [XmlEnumAttribute("contacts:PhysicalAddress:CountryOrRegion")]
        contactsPhysicalAddressCountryOrRegion,

        /// <remarks/>
        [XmlEnumAttribute("contacts:PhysicalAddress:PostalCode")]
        contactsPhysicalAddressPostalCode
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum EmailAddressKeyType
    {
        /// <remarks/>
        EmailAddress1,

        /// <remarks/>
        EmailAddress2,

        /// <remarks/>
        EmailAddress3
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum PhoneNumberKeyType
    {
        /// <remarks/>
        AssistantPhone,

        /// <remarks/>
        BusinessFax,

        /// <remarks/>
        BusinessPhone,

        /// <remarks/>
        BusinessPhone2,

        /// <remarks/>
        Callback,

        /// <remarks/>
        CarPhone,

        /// <remarks/>
        CompanyMainPhone,

        /// <remarks/>
        HomeFax,

        /// <remarks/>
        HomePhone,

        /// <remarks/>
        HomePhone2,

        /// <remarks/>
        Isdn,

        /// <remarks/>
        MobilePhone,

        /// <remarks/>
        OtherFax,

        /// <remarks/>
        OtherTelephone,

        /// <remarks/>
        Pager,

        /// <remarks/>
        PrimaryPhone,

        /// <remarks/>
        RadioPhone,

        /// <remarks/>
        Telex,

        /// <remarks/>
        TtyTddPhone
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum PhysicalAddressKeyType
    {
        /// <remarks/>
        Home,

        /// <remarks/>
        Business,

        /// <remarks/>
        Other
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum FileAsMappingType
    {
        /// <remarks/>
        None,

        /// <remarks/>
        LastCommaFirst,

        /// <remarks/>
        FirstSpaceLast,

        /// <remarks/>
        Company,

        /// <remarks/>
        LastCommaFirstCompany,

        /// <remarks/>
        CompanyLastFirst,

        /// <remarks/>
        LastFirst,

        /// <remarks/>
        LastFirstCompany,

        /// <remarks/>
        CompanyLastCommaFirst,

        /// <remarks/>
        LastFirstSuffix,

        /// <remarks/>
        LastSpaceFirstCompany,

        /// <remarks/>
        CompanyLastSpaceFirst,

        /// <remarks/>
        LastSpaceFirst,

        /// <remarks/>
        DisplayName,

        /// <remarks/>
        FirstName,

        /// <remarks/>
        LastFirstMiddleSuffix,

        /// <remarks/>
        LastName,

        /// <remarks/>
        Empty
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum TaskStatusType
    {
        /// <remarks/>
        NotStarted,

        /// <remarks/>
        InProgress,

        /// <remarks/>
        Completed,

        /// <remarks/>
        WaitingOnOthers,

        /// <remarks/>
        Deferred
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum MapiPropertyTypeType
    {
        /// <remarks/>
        Integer,

        /// <remarks/>
        String
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/types")]
    public enum DistinguishedPropertySetType
    {
        /// <remarks/>
        PublicStrings
    }
}
