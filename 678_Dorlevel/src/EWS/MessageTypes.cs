// Request and response types (messages namespace) of the Exchange Web Services proxy.
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Dorlevel.EWS
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(AddDelegateType))]
    [XmlIncludeAttribute(typeof(ConvertIdType))]
    [XmlIncludeAttribute(typeof(CopyFolderType))]
    [XmlIncludeAttribute(typeof(CopyItemType))]
    [XmlIncludeAttribute(typeof(CreateAttachmentType))]
    [XmlIncludeAttribute(typeof(CreateFolderType))]
    [XmlIncludeAttribute(typeof(CreateItemType))]
    [XmlIncludeAttribute(typeof(CreateManagedFolderRequestType))]
    [XmlIncludeAttribute(typeof(DeleteAttachmentType))]
    [XmlIncludeAttribute(typeof(DeleteFolderType))]
    [XmlIncludeAttribute(typeof(DeleteItemType))]
    [XmlIncludeAttribute(typeof(ExpandDLType))]
    [XmlIncludeAttribute(typeof(FindFolderType))]
    [XmlIncludeAttribute(typeof(FindItemType))]
    [XmlIncludeAttribute(typeof(GetAttachmentType))]
    [XmlIncludeAttribute(typeof(GetDelegateType))]
    [XmlIncludeAttribute(typeof(GetEventsType))]
    [XmlIncludeAttribute(typeof(GetFolderType))]
    [XmlIncludeAttribute(typeof(GetItemType))]
    [XmlIncludeAttribute(typeof(GetUserAvailabilityRequestType))]
    [XmlIncludeAttribute(typeof(MoveFolderType))]
    [XmlIncludeAttribute(typeof(MoveItemType))]
    [XmlIncludeAttribute(typeof(RemoveDelegateType))]
    [XmlIncludeAttribute(typeof(ResolveNamesType))]
    [XmlIncludeAttribute(typeof(SendItemType))]
    [XmlIncludeAttribute(typeof(SubscribeType))]
    [XmlIncludeAttribute(typeof(SyncFolderHierarchyType))]
    [XmlIncludeAttribute(typeof(SyncFolderItemsType))]
    [XmlIncludeAttribute(typeof(UnsubscribeType))]
    [XmlIncludeAttribute(typeof(UpdateDelegateType))]
    [XmlIncludeAttribute(typeof(UpdateFolderType))]
    [XmlIncludeAttribute(typeof(UpdateItemType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public abstract class BaseRequestType : INotifyPropertyChanged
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
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FindFolderType : BaseRequestType
    {
        private FolderResponseShapeType folderShapeField;

        private BaseFolderIdType[] parentFolderIdsField;

        private FolderQueryTraversalType traversalField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public FolderResponseShapeType FolderShape
        {
            get
            {
                return this.folderShapeField;
            }
            set
            {
                this.folderShapeField = value;
                this.RaisePropertyChanged("FolderShape");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 1)]
        [XmlArrayItemAttribute("DistinguishedFolderId", typeof(DistinguishedFolderIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("FolderId", typeof(FolderIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        public BaseFolderIdType[] ParentFolderIds
        {
            get
            {
                return this.parentFolderIdsField;
            }
            set
            {
                this.parentFolderIdsField = value;
                this.RaisePropertyChanged("ParentFolderIds");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public FolderQueryTraversalType Traversal
        {
            get
            {
                return this.traversalField;
            }
            set
            {
                this.traversalField = value;
                this.RaisePropertyChanged("Traversal");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FindItemType : BaseRequestType
    {
        private ItemResponseShapeType itemShapeField;

        private BasePagingType itemField;

        private BaseFolderIdType[] parentFolderIdsField;

        private ItemQueryTraversalType traversalField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ItemResponseShapeType ItemShape
        {
            get
            {
                return this.itemShapeField;
            }
            set
            {
                this.itemShapeField = value;
                this.RaisePropertyChanged("ItemShape");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("CalendarView", typeof(CalendarViewType), Order = 1)]
        public BasePagingType Item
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
        [XmlArrayAttribute(Order = 2)]
        [XmlArrayItemAttribute("DistinguishedFolderId", typeof(DistinguishedFolderIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("FolderId", typeof(FolderIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        public BaseFolderIdType[] ParentFolderIds
        {
            get
            {
                return this.parentFolderIdsField;
            }
            set
            {
                this.parentFolderIdsField = value;
                this.RaisePropertyChanged("ParentFolderIds");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ItemQueryTraversalType Traversal
        {
            get
            {
                return this.traversalField;
            }
            set
            {
                this.traversalField = value;
                this.RaisePropertyChanged("Traversal");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetItemType : BaseRequestType
    {
        private ItemResponseShapeType itemShapeField;

        private BaseItemIdType[] itemIdsField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ItemResponseShapeType ItemShape
        {
            get
            {
                return this.itemShapeField;
            }
            set
            {
                this.itemShapeField = value;
                this.RaisePropertyChanged("ItemShape");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 1)]
        [XmlArrayItemAttribute("ItemId", typeof(ItemIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        public BaseItemIdType[] ItemIds
        {
            get
            {
                return this.itemIdsField;
            }
            set
            {
                this.itemIdsField = value;
                this.RaisePropertyChanged("ItemIds");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateFolderType : BaseRequestType
    {
        private TargetFolderIdType parentFolderIdField;

        private BaseFolderType[] foldersField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public TargetFolderIdType ParentFolderId
        {
            get
            {
                return this.parentFolderIdField;
            }
            set
            {
                this.parentFolderIdField = value;
                this.RaisePropertyChanged("ParentFolderId");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order = 1)]
        [XmlArrayItemAttribute("CalendarFolder", typeof(CalendarFolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("ContactsFolder", typeof(ContactsFolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("Folder", typeof(FolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("TasksFolder", typeof(TasksFolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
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
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteFolderType : BaseRequestType
    {
        private BaseFolderIdType[] folderIdsField;

        private DisposalType deleteTypeField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute("DistinguishedFolderId", typeof(DistinguishedFolderIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("FolderId", typeof(FolderIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        public BaseFolderIdType[] FolderIds
        {
            get
            {
                return this.folderIdsField;
            }
            set
            {
                this.folderIdsField = value;
                this.RaisePropertyChanged("FolderIds");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DisposalType DeleteType
        {
            get
            {
                return this.deleteTypeField;
            }
            set
            {
                this.deleteTypeField = value;
                this.RaisePropertyChanged("DeleteType");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateItemType : BaseRequestType
    {
        private TargetFolderIdType savedItemFolderIdField;

        private NonEmptyArrayOfAllItemsType itemsField;

        private MessageDispositionType messageDispositionField;

        private bool messageDispositionSpecifiedField;

        private CalendarItemCreateOrDeleteOperationType sendMeetingInvitationsField;

        private bool sendMeetingInvitationsSpecifiedField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public TargetFolderIdType SavedItemFolderId
        {
            get
            {
                return this.savedItemFolderIdField;
            }
            set
            {
                this.savedItemFolderIdField = value;
                this.RaisePropertyChanged("SavedItemFolderId");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order = 1)]
        public NonEmptyArrayOfAllItemsType Items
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

        /// <remarks/>
        [XmlAttributeAttribute()]
        public MessageDispositionType MessageDisposition
        {
            get
            {
                return this.messageDispositionField;
            }
            set
            {
                this.messageDispositionField = value;
                this.RaisePropertyChanged("MessageDisposition");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MessageDispositionSpecified
        {
            get
            {
                return this.messageDispositionSpecifiedField;
            }
            set
            {
                this.messageDispositionSpecifiedField = value;
                this.RaisePropertyChanged("MessageDispositionSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public CalendarItemCreateOrDeleteOperationType SendMeetingInvitations
        {
            get
            {
                return this.sendMeetingInvitationsField;
            }
            set
            {
                this.sendMeetingInvitationsField = value;
                this.RaisePropertyChanged("SendMeetingInvitations");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SendMeetingInvitationsSpecified
        {
            get
            {
                return this.sendMeetingInvitationsSpecifiedField;
            }
            set
            {
                this.sendMeetingInvitationsSpecifiedField = value;
                this.RaisePropertyChanged("SendMeetingInvitationsSpecified");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateItemType : BaseRequestType
    {
        private ItemChangeType[] itemChangesField;

        private ConflictResolutionType conflictResolutionField;

        private MessageDispositionType messageDispositionField;

        private bool messageDispositionSpecifiedField;

        private CalendarItemUpdateOperationType sendMeetingInvitationsOrCancellationsField;

        private bool sendMeetingInvitationsOrCancellationsSpecifiedField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute("ItemChange", Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        public ItemChangeType[] ItemChanges
        {
            get
            {
                return this.itemChangesField;
            }
            set
            {
                this.itemChangesField = value;
                this.RaisePropertyChanged("ItemChanges");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ConflictResolutionType ConflictResolution
        {
            get
            {
                return this.conflictResolutionField;
            }
            set
            {
                this.conflictResolutionField = value;
                this.RaisePropertyChanged("ConflictResolution");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public MessageDispositionType MessageDisposition
        {
            get
            {
                return this.messageDispositionField;
            }
            set
            {
                this.messageDispositionField = value;
                this.RaisePropertyChanged("MessageDisposition");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MessageDispositionSpecified
        {
            get
            {
                return this.messageDispositionSpecifiedField;
            }
            set
            {
                this.messageDispositionSpecifiedField = value;
                this.RaisePropertyChanged("MessageDispositionSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public CalendarItemUpdateOperationType SendMeetingInvitationsOrCancellations
        {
            get
            {
                return this.sendMeetingInvitationsOrCancellationsField;
            }
            set
            {
                this.sendMeetingInvitationsOrCancellationsField = value;
                this.RaisePropertyChanged("SendMeetingInvitationsOrCancellations");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SendMeetingInvitationsOrCancellationsSpecified
        {
            get
            {
                return this.sendMeetingInvitationsOrCancellationsSpecifiedField;
            }
            set
            {
                this.sendMeetingInvitationsOrCancellationsSpecifiedField = value;
                this.RaisePropertyChanged("SendMeetingInvitationsOrCancellationsSpecified");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteItemType : BaseRequestType
    {
        private BaseItemIdType[] itemIdsField;

        private DisposalType deleteTypeField;

        private CalendarItemCreateOrDeleteOperationType sendMeetingCancellationsField;

        private bool sendMeetingCancellationsSpecifiedField;

        private AffectedTaskOccurrencesType affectedTaskOccurrencesField;

        private bool affectedTaskOccurrencesSpecifiedField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute("ItemId", typeof(ItemIdType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        public BaseItemIdType[] ItemIds
        {
            get
            {
                return this.itemIdsField;
            }
            set
            {
                this.itemIdsField = value;
                this.RaisePropertyChanged("ItemIds");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public DisposalType DeleteType
        {
            get
            {
                return this.deleteTypeField;
            }
            set
            {
                this.deleteTypeField = value;
                this.RaisePropertyChanged("DeleteType");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public CalendarItemCreateOrDeleteOperationType SendMeetingCancellations
        {
            get
            {
                return this.sendMeetingCancellationsField;
            }
            set
            {
                this.sendMeetingCancellationsField = value;
                this.RaisePropertyChanged("SendMeetingCancellations");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SendMeetingCancellationsSpecified
        {
            get
            {
                return this.sendMeetingCancellationsSpecifiedField;
            }
            set
            {
                this.sendMeetingCancellationsSpecifiedField = value;
                this.RaisePropertyChanged("SendMeetingCancellationsSpecified");
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public AffectedTaskOccurrencesType AffectedTaskOccurrences
        {
            get
            {
                return this.affectedTaskOccurrencesField;
            }
            set
            {
                this.affectedTaskOccurrencesField = value;
                this.RaisePropertyChanged("AffectedTaskOccurrences");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AffectedTaskOccurrencesSpecified
        {
            get
            {
                return this.affectedTaskOccurrencesSpecifiedField;
            }
            set
            {
                this.affectedTaskOccurrencesSpecifiedField = value;
                this.RaisePropertyChanged("AffectedTaskOccurrencesSpecified");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ResolveNamesType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ExpandDLType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetFolderType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ConvertIdType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateFolderType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class MoveFolderType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CopyFolderType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SubscribeType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UnsubscribeType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetEventsType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SyncFolderHierarchyType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SyncFolderItemsType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateManagedFolderRequestType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SendItemType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class MoveItemType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CopyItemType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateAttachmentType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteAttachmentType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetAttachmentType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetDelegateType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class AddDelegateType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class RemoveDelegateType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateDelegateType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetUserAvailabilityRequestType : BaseRequestType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetUserOofSettingsRequest : INotifyPropertyChanged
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
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SetUserOofSettingsRequest : INotifyPropertyChanged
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
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetUserOofSettingsResponse : INotifyPropertyChanged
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
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetUserAvailabilityResponseType : INotifyPropertyChanged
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
    [XmlIncludeAttribute(typeof(ConvertIdResponseType))]
    [XmlIncludeAttribute(typeof(CopyFolderResponseType))]
    [XmlIncludeAttribute(typeof(CopyItemResponseType))]
    [XmlIncludeAttribute(typeof(CreateAttachmentResponseType))]
    [XmlIncludeAttribute(typeof(CreateFolderResponseType))]
    [XmlIncludeAttribute(typeof(CreateItemResponseType))]
    [XmlIncludeAttribute(typeof(CreateManagedFolderResponseType))]
    [XmlIncludeAttribute(typeof(DeleteAttachmentResponseType))]
    [XmlIncludeAttribute(typeof(DeleteFolderResponseType))]
    [XmlIncludeAttribute(typeof(DeleteItemResponseType))]
    [XmlIncludeAttribute(typeof(ExpandDLResponseType))]
    [XmlIncludeAttribute(typeof(FindFolderResponseType))]
    [XmlIncludeAttribute(typeof(FindItemResponseType))]
    [XmlIncludeAttribute(typeof(GetAttachmentResponseType))]
    [XmlIncludeAttribute(typeof(GetEventsResponseType))]
    [XmlIncludeAttribute(typeof(GetFolderResponseType))]
    [XmlIncludeAttribute(typeof(GetItemResponseType))]
    [XmlIncludeAttribute(typeof(MoveFolderResponseType))]
    [XmlIncludeAttribute(typeof(MoveItemResponseType))]
    [XmlIncludeAttribute(typeof(ResolveNamesResponseType))]
    [XmlIncludeAttribute(typeof(SendItemResponseType))]
    [XmlIncludeAttribute(typeof(SubscribeResponseType))]
    [XmlIncludeAttribute(typeof(SyncFolderHierarchyResponseType))]
    [XmlIncludeAttribute(typeof(SyncFolderItemsResponseType))]
    [XmlIncludeAttribute(typeof(UnsubscribeResponseType))]
    [XmlIncludeAttribute(typeof(UpdateFolderResponseType))]
    [XmlIncludeAttribute(typeof(UpdateItemResponseType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class BaseResponseMessageType : INotifyPropertyChanged
    {
        private ArrayOfResponseMessagesType responseMessagesField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ArrayOfResponseMessagesType ResponseMessages
        {
            get
            {
                return this.responseMessagesField;
            }
            set
            {
                this.responseMessagesField = value;
                this.RaisePropertyChanged("ResponseMessages");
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
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ResolveNamesResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ExpandDLResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FindFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FindItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ConvertIdResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class MoveFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CopyFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SubscribeResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UnsubscribeResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetEventsResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SyncFolderHierarchyResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SyncFolderItemsResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateManagedFolderResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SendItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class MoveItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CopyItemResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class CreateAttachmentResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteAttachmentResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetAttachmentResponseType : BaseResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ArrayOfResponseMessagesType : INotifyPropertyChanged
    {
        private ResponseMessageType[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        /// <remarks/>
        [XmlElementAttribute("CreateFolderResponseMessage", typeof(FolderInfoResponseMessageType), Order = 0)]
        [XmlElementAttribute("CreateItemResponseMessage", typeof(ItemInfoResponseMessageType), Order = 0)]
        [XmlElementAttribute("DeleteFolderResponseMessage", typeof(ResponseMessageType), Order = 0)]
        [XmlElementAttribute("DeleteItemResponseMessage", typeof(ResponseMessageType), Order = 0)]
        [XmlElementAttribute("FindFolderResponseMessage", typeof(FindFolderResponseMessageType), Order = 0)]
        [XmlElementAttribute("FindItemResponseMessage", typeof(FindItemResponseMessageType), Order = 0)]
        [XmlElementAttribute("GetItemResponseMessage", typeof(ItemInfoResponseMessageType), Order = 0)]
        [XmlElementAttribute("UpdateItemResponseMessage", typeof(UpdateItemResponseMessageType), Order = 0)]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public ResponseMessageType[] Items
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

        /// <remarks/>
        [XmlElementAttribute("ItemsElementName", Order = 1)]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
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
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FolderInfoResponseMessageType : ResponseMessageType
    {
        private BaseFolderType[] foldersField;

        /// <remarks/>
        [XmlArrayAttribute(Order = 0)]
        [XmlArrayItemAttribute("CalendarFolder", typeof(CalendarFolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("ContactsFolder", typeof(ContactsFolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("Folder", typeof(FolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
        [XmlArrayItemAttribute("TasksFolder", typeof(TasksFolderType), Namespace = "http://schemas.microsoft.com/exchange/services/2006/types", IsNullable = false)]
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
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FindFolderResponseMessageType : ResponseMessageType
    {
        private FindFolderParentType rootFolderField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public FindFolderParentType RootFolder
        {
            get
            {
                return this.rootFolderField;
            }
            set
            {
                this.rootFolderField = value;
                this.RaisePropertyChanged("RootFolder");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class FindItemResponseMessageType : ResponseMessageType
    {
        private FindItemParentType rootFolderField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public FindItemParentType RootFolder
        {
            get
            {
                return this.rootFolderField;
            }
            set
            {
                this.rootFolderField = value;
                this.RaisePropertyChanged("RootFolder");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [XmlIncludeAttribute(typeof(UpdateItemResponseMessageType))]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ItemInfoResponseMessageType : ResponseMessageType
    {
        private ArrayOfRealItemsType itemsField;

        /// <remarks/>
        [XmlElementAttribute(Order = 0)]
        public ArrayOfRealItemsType Items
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
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateItemResponseMessageType : ItemInfoResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SyncFolderHierarchyResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetEventsResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ResolveNamesResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ExpandDLResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class ConvertIdResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SyncFolderItemsResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class DeleteAttachmentResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SendNotificationResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class AttachmentInfoResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class SubscribeResponseMessageType : ResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class GetDelegateResponseMessageType : BaseDelegateResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class AddDelegateResponseMessageType : BaseDelegateResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class RemoveDelegateResponseMessageType : BaseDelegateResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages")]
    public class UpdateDelegateResponseMessageType : BaseDelegateResponseMessageType
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://schemas.microsoft.com/exchange/services/2006/messages", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        /// <remarks/>
        CreateFolderResponseMessage,

        /// <remarks/>
        CreateItemResponseMessage,

        /// <remarks/>
        DeleteFolderResponseMessage,

        /// <remarks/>
        DeleteItemResponseMessage,

        /// <remarks/>
        FindFolderResponseMessage,

        /// <remarks/>
        FindItemResponseMessage,

        /// <remarks/>
        GetItemResponseMessage,

        /// <remarks/>
        UpdateItemResponseMessage
    }
}
