namespace Dorlevel.Configuration.Install.ReportingService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ReportingServiceSoapClient : System.ServiceModel.ClientBase<Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap>, Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap {
        
        public ReportingServiceSoapClient() {
        }
        
        public ReportingServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportingServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportingServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportingServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListSecureMethodsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListSecureMethods(Dorlevel.Configuration.Install.ReportingService.ListSecureMethodsRequest request) {
            return base.Channel.ListSecureMethods(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListSecureMethods(out string[] ListSecureMethodsResult) {
            Dorlevel.Configuration.Install.ReportingService.ListSecureMethodsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListSecureMethodsRequest();
            Dorlevel.Configuration.Install.ReportingService.ListSecureMethodsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListSecureMethods(inValue);
            ListSecureMethodsResult = retVal.ListSecureMethodsResult;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateBatchResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateBatch(Dorlevel.Configuration.Install.ReportingService.CreateBatchRequest request) {
            return base.Channel.CreateBatch(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateBatch(out string BatchID) {
            Dorlevel.Configuration.Install.ReportingService.CreateBatchRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateBatchRequest();
            Dorlevel.Configuration.Install.ReportingService.CreateBatchResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateBatch(inValue);
            BatchID = retVal.BatchID;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CancelBatchResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CancelBatch(Dorlevel.Configuration.Install.ReportingService.CancelBatchRequest request) {
            return base.Channel.CancelBatch(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CancelBatch(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader) {
            Dorlevel.Configuration.Install.ReportingService.CancelBatchRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CancelBatchRequest();
            inValue.BatchHeader = BatchHeader;
            Dorlevel.Configuration.Install.ReportingService.CancelBatchResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CancelBatch(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ExecuteBatchResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ExecuteBatch(Dorlevel.Configuration.Install.ReportingService.ExecuteBatchRequest request) {
            return base.Channel.ExecuteBatch(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ExecuteBatch(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader) {
            Dorlevel.Configuration.Install.ReportingService.ExecuteBatchRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ExecuteBatchRequest();
            inValue.BatchHeader = BatchHeader;
            Dorlevel.Configuration.Install.ReportingService.ExecuteBatchResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ExecuteBatch(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetSystemPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetSystemProperties(Dorlevel.Configuration.Install.ReportingService.GetSystemPropertiesRequest request) {
            return base.Channel.GetSystemProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetSystemProperties(Dorlevel.Configuration.Install.ReportingService.Property[] Properties, out Dorlevel.Configuration.Install.ReportingService.Property[] Values) {
            Dorlevel.Configuration.Install.ReportingService.GetSystemPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetSystemPropertiesRequest();
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.GetSystemPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetSystemProperties(inValue);
            Values = retVal.Values;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetSystemPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetSystemProperties(Dorlevel.Configuration.Install.ReportingService.SetSystemPropertiesRequest request) {
            return base.Channel.SetSystemProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetSystemProperties(Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            Dorlevel.Configuration.Install.ReportingService.SetSystemPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetSystemPropertiesRequest();
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.SetSystemPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetSystemProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.DeleteItemResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.DeleteItem(Dorlevel.Configuration.Install.ReportingService.DeleteItemRequest request) {
            return base.Channel.DeleteItem(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader DeleteItem(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Item) {
            Dorlevel.Configuration.Install.ReportingService.DeleteItemRequest inValue = new Dorlevel.Configuration.Install.ReportingService.DeleteItemRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.DeleteItemResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).DeleteItem(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.MoveItemResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.MoveItem(Dorlevel.Configuration.Install.ReportingService.MoveItemRequest request) {
            return base.Channel.MoveItem(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader MoveItem(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Item, string Target) {
            Dorlevel.Configuration.Install.ReportingService.MoveItemRequest inValue = new Dorlevel.Configuration.Install.ReportingService.MoveItemRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.Target = Target;
            Dorlevel.Configuration.Install.ReportingService.MoveItemResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).MoveItem(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListChildrenResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListChildren(Dorlevel.Configuration.Install.ReportingService.ListChildrenRequest request) {
            return base.Channel.ListChildren(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListChildren(string Item, bool Recursive, out Dorlevel.Configuration.Install.ReportingService.CatalogItem[] CatalogItems) {
            Dorlevel.Configuration.Install.ReportingService.ListChildrenRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListChildrenRequest();
            inValue.Item = Item;
            inValue.Recursive = Recursive;
            Dorlevel.Configuration.Install.ReportingService.ListChildrenResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListChildren(inValue);
            CatalogItems = retVal.CatalogItems;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetProperties(Dorlevel.Configuration.Install.ReportingService.GetPropertiesRequest request) {
            return base.Channel.GetProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetProperties(Dorlevel.Configuration.Install.ReportingService.ItemNamespaceHeader ItemNamespaceHeader, string Item, Dorlevel.Configuration.Install.ReportingService.Property[] Properties, out Dorlevel.Configuration.Install.ReportingService.Property[] Values) {
            Dorlevel.Configuration.Install.ReportingService.GetPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetPropertiesRequest();
            inValue.ItemNamespaceHeader = ItemNamespaceHeader;
            inValue.Item = Item;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.GetPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetProperties(inValue);
            Values = retVal.Values;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetProperties(Dorlevel.Configuration.Install.ReportingService.SetPropertiesRequest request) {
            return base.Channel.SetProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetProperties(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Item, Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            Dorlevel.Configuration.Install.ReportingService.SetPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetPropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.SetPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetItemTypeResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetItemType(Dorlevel.Configuration.Install.ReportingService.GetItemTypeRequest request) {
            return base.Channel.GetItemType(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetItemType(string Item, out Dorlevel.Configuration.Install.ReportingService.ItemTypeEnum Type) {
            Dorlevel.Configuration.Install.ReportingService.GetItemTypeRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetItemTypeRequest();
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.GetItemTypeResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetItemType(inValue);
            Type = retVal.Type;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateFolderResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateFolder(Dorlevel.Configuration.Install.ReportingService.CreateFolderRequest request) {
            return base.Channel.CreateFolder(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateFolder(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Folder, string Parent, Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            Dorlevel.Configuration.Install.ReportingService.CreateFolderRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateFolderRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Folder = Folder;
            inValue.Parent = Parent;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.CreateFolderResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateFolder(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateReportResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateReport(Dorlevel.Configuration.Install.ReportingService.CreateReportRequest request) {
            return base.Channel.CreateReport(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateReport(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, string Parent, bool Overwrite, byte[] Definition, Dorlevel.Configuration.Install.ReportingService.Property[] Properties, out Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings) {
            Dorlevel.Configuration.Install.ReportingService.CreateReportRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateReportRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Parent = Parent;
            inValue.Overwrite = Overwrite;
            inValue.Definition = Definition;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.CreateReportResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateReport(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportDefinitionResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportDefinition(Dorlevel.Configuration.Install.ReportingService.GetReportDefinitionRequest request) {
            return base.Channel.GetReportDefinition(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportDefinition(string Report, out byte[] Definition) {
            Dorlevel.Configuration.Install.ReportingService.GetReportDefinitionRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportDefinitionRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetReportDefinitionResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportDefinition(inValue);
            Definition = retVal.Definition;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetReportDefinitionResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetReportDefinition(Dorlevel.Configuration.Install.ReportingService.SetReportDefinitionRequest request) {
            return base.Channel.SetReportDefinition(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetReportDefinition(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, byte[] Definition, out Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings) {
            Dorlevel.Configuration.Install.ReportingService.SetReportDefinitionRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetReportDefinitionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Definition = Definition;
            Dorlevel.Configuration.Install.ReportingService.SetReportDefinitionResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetReportDefinition(inValue);
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateResourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateResource(Dorlevel.Configuration.Install.ReportingService.CreateResourceRequest request) {
            return base.Channel.CreateResource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateResource(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Resource, string Parent, bool Overwrite, byte[] Contents, string MimeType, Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            Dorlevel.Configuration.Install.ReportingService.CreateResourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateResourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Resource = Resource;
            inValue.Parent = Parent;
            inValue.Overwrite = Overwrite;
            inValue.Contents = Contents;
            inValue.MimeType = MimeType;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.CreateResourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateResource(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetResourceContentsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetResourceContents(Dorlevel.Configuration.Install.ReportingService.SetResourceContentsRequest request) {
            return base.Channel.SetResourceContents(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetResourceContents(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Resource, byte[] Contents, string MimeType) {
            Dorlevel.Configuration.Install.ReportingService.SetResourceContentsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetResourceContentsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Resource = Resource;
            inValue.Contents = Contents;
            inValue.MimeType = MimeType;
            Dorlevel.Configuration.Install.ReportingService.SetResourceContentsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetResourceContents(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetResourceContentsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetResourceContents(Dorlevel.Configuration.Install.ReportingService.GetResourceContentsRequest request) {
            return base.Channel.GetResourceContents(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetResourceContents(string Resource, out byte[] Contents, out string MimeType) {
            Dorlevel.Configuration.Install.ReportingService.GetResourceContentsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetResourceContentsRequest();
            inValue.Resource = Resource;
            Dorlevel.Configuration.Install.ReportingService.GetResourceContentsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetResourceContents(inValue);
            Contents = retVal.Contents;
            MimeType = retVal.MimeType;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportParametersResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportParameters(Dorlevel.Configuration.Install.ReportingService.GetReportParametersRequest request) {
            return base.Channel.GetReportParameters(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportParameters(string Report, string HistoryID, bool ForRendering, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Values, Dorlevel.Configuration.Install.ReportingService.DataSourceCredentials[] Credentials, out Dorlevel.Configuration.Install.ReportingService.ReportParameter[] Parameters) {
            Dorlevel.Configuration.Install.ReportingService.GetReportParametersRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportParametersRequest();
            inValue.Report = Report;
            inValue.HistoryID = HistoryID;
            inValue.ForRendering = ForRendering;
            inValue.Values = Values;
            inValue.Credentials = Credentials;
            Dorlevel.Configuration.Install.ReportingService.GetReportParametersResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportParameters(inValue);
            Parameters = retVal.Parameters;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetReportParametersResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetReportParameters(Dorlevel.Configuration.Install.ReportingService.SetReportParametersRequest request) {
            return base.Channel.SetReportParameters(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetReportParameters(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.ReportParameter[] Parameters) {
            Dorlevel.Configuration.Install.ReportingService.SetReportParametersRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetReportParametersRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Parameters = Parameters;
            Dorlevel.Configuration.Install.ReportingService.SetReportParametersResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetReportParameters(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateLinkedReportResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateLinkedReport(Dorlevel.Configuration.Install.ReportingService.CreateLinkedReportRequest request) {
            return base.Channel.CreateLinkedReport(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateLinkedReport(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, string Parent, string Link, Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            Dorlevel.Configuration.Install.ReportingService.CreateLinkedReportRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateLinkedReportRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Parent = Parent;
            inValue.Link = Link;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.CreateLinkedReportResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateLinkedReport(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportLinkResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportLink(Dorlevel.Configuration.Install.ReportingService.GetReportLinkRequest request) {
            return base.Channel.GetReportLink(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportLink(string Report, out string Link) {
            Dorlevel.Configuration.Install.ReportingService.GetReportLinkRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportLinkRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetReportLinkResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportLink(inValue);
            Link = retVal.Link;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetReportLinkResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetReportLink(Dorlevel.Configuration.Install.ReportingService.SetReportLinkRequest request) {
            return base.Channel.SetReportLink(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetReportLink(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, string Link) {
            Dorlevel.Configuration.Install.ReportingService.SetReportLinkRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetReportLinkRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.Link = Link;
            Dorlevel.Configuration.Install.ReportingService.SetReportLinkResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetReportLink(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListLinkedReportsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListLinkedReports(Dorlevel.Configuration.Install.ReportingService.ListLinkedReportsRequest request) {
            return base.Channel.ListLinkedReports(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListLinkedReports(string Report, out Dorlevel.Configuration.Install.ReportingService.CatalogItem[] Reports) {
            Dorlevel.Configuration.Install.ReportingService.ListLinkedReportsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListLinkedReportsRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.ListLinkedReportsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListLinkedReports(inValue);
            Reports = retVal.Reports;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.RenderResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.Render(Dorlevel.Configuration.Install.ReportingService.RenderRequest request) {
            return base.Channel.Render(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader Render(ref Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader, string Report, string Format, string HistoryID, string DeviceInfo, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters, Dorlevel.Configuration.Install.ReportingService.DataSourceCredentials[] Credentials, string ShowHideToggle, out byte[] Result, out string Encoding, out string MimeType, out Dorlevel.Configuration.Install.ReportingService.ParameterValue[] ParametersUsed, out Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings, out string[] StreamIds) {
            Dorlevel.Configuration.Install.ReportingService.RenderRequest inValue = new Dorlevel.Configuration.Install.ReportingService.RenderRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.Report = Report;
            inValue.Format = Format;
            inValue.HistoryID = HistoryID;
            inValue.DeviceInfo = DeviceInfo;
            inValue.Parameters = Parameters;
            inValue.Credentials = Credentials;
            inValue.ShowHideToggle = ShowHideToggle;
            Dorlevel.Configuration.Install.ReportingService.RenderResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).Render(inValue);
            SessionHeader = retVal.SessionHeader;
            Result = retVal.Result;
            Encoding = retVal.Encoding;
            MimeType = retVal.MimeType;
            ParametersUsed = retVal.ParametersUsed;
            Warnings = retVal.Warnings;
            StreamIds = retVal.StreamIds;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.RenderStreamResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.RenderStream(Dorlevel.Configuration.Install.ReportingService.RenderStreamRequest request) {
            return base.Channel.RenderStream(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader RenderStream(ref Dorlevel.Configuration.Install.ReportingService.SessionHeader SessionHeader, string Report, string Format, string StreamID, string HistoryID, string DeviceInfo, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters, out byte[] Result, out string Encoding, out string MimeType) {
            Dorlevel.Configuration.Install.ReportingService.RenderStreamRequest inValue = new Dorlevel.Configuration.Install.ReportingService.RenderStreamRequest();
            inValue.SessionHeader = SessionHeader;
            inValue.Report = Report;
            inValue.Format = Format;
            inValue.StreamID = StreamID;
            inValue.HistoryID = HistoryID;
            inValue.DeviceInfo = DeviceInfo;
            inValue.Parameters = Parameters;
            Dorlevel.Configuration.Install.ReportingService.RenderStreamResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).RenderStream(inValue);
            SessionHeader = retVal.SessionHeader;
            Result = retVal.Result;
            Encoding = retVal.Encoding;
            MimeType = retVal.MimeType;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetRenderResourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetRenderResource(Dorlevel.Configuration.Install.ReportingService.GetRenderResourceRequest request) {
            return base.Channel.GetRenderResource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetRenderResource(string Format, string DeviceInfo, out byte[] Result, out string MimeType) {
            Dorlevel.Configuration.Install.ReportingService.GetRenderResourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetRenderResourceRequest();
            inValue.Format = Format;
            inValue.DeviceInfo = DeviceInfo;
            Dorlevel.Configuration.Install.ReportingService.GetRenderResourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetRenderResource(inValue);
            Result = retVal.Result;
            MimeType = retVal.MimeType;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetExecutionOptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetExecutionOptions(Dorlevel.Configuration.Install.ReportingService.SetExecutionOptionsRequest request) {
            return base.Channel.SetExecutionOptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetExecutionOptions(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.ExecutionSettingEnum ExecutionSetting, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            Dorlevel.Configuration.Install.ReportingService.SetExecutionOptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetExecutionOptionsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.ExecutionSetting = ExecutionSetting;
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.SetExecutionOptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetExecutionOptions(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetExecutionOptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetExecutionOptions(Dorlevel.Configuration.Install.ReportingService.GetExecutionOptionsRequest request) {
            return base.Channel.GetExecutionOptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetExecutionOptions(string Report, out Dorlevel.Configuration.Install.ReportingService.ExecutionSettingEnum ExecutionSetting, out Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            Dorlevel.Configuration.Install.ReportingService.GetExecutionOptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetExecutionOptionsRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetExecutionOptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetExecutionOptions(inValue);
            ExecutionSetting = retVal.ExecutionSetting;
            Item = retVal.Item;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetCacheOptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetCacheOptions(Dorlevel.Configuration.Install.ReportingService.SetCacheOptionsRequest request) {
            return base.Channel.SetCacheOptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetCacheOptions(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, bool CacheReport, Dorlevel.Configuration.Install.ReportingService.ExpirationDefinition Item) {
            Dorlevel.Configuration.Install.ReportingService.SetCacheOptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetCacheOptionsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.CacheReport = CacheReport;
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.SetCacheOptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetCacheOptions(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetCacheOptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetCacheOptions(Dorlevel.Configuration.Install.ReportingService.GetCacheOptionsRequest request) {
            return base.Channel.GetCacheOptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetCacheOptions(string Report, out bool CacheReport, out Dorlevel.Configuration.Install.ReportingService.ExpirationDefinition Item) {
            Dorlevel.Configuration.Install.ReportingService.GetCacheOptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetCacheOptionsRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetCacheOptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetCacheOptions(inValue);
            CacheReport = retVal.CacheReport;
            Item = retVal.Item;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.UpdateReportExecutionSnapshotResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.UpdateReportExecutionSnapshot(Dorlevel.Configuration.Install.ReportingService.UpdateReportExecutionSnapshotRequest request) {
            return base.Channel.UpdateReportExecutionSnapshot(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader UpdateReportExecutionSnapshot(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report) {
            Dorlevel.Configuration.Install.ReportingService.UpdateReportExecutionSnapshotRequest inValue = new Dorlevel.Configuration.Install.ReportingService.UpdateReportExecutionSnapshotRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.UpdateReportExecutionSnapshotResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).UpdateReportExecutionSnapshot(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.FlushCacheResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.FlushCache(Dorlevel.Configuration.Install.ReportingService.FlushCacheRequest request) {
            return base.Channel.FlushCache(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader FlushCache(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report) {
            Dorlevel.Configuration.Install.ReportingService.FlushCacheRequest inValue = new Dorlevel.Configuration.Install.ReportingService.FlushCacheRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.FlushCacheResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).FlushCache(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListJobsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListJobs(Dorlevel.Configuration.Install.ReportingService.ListJobsRequest request) {
            return base.Channel.ListJobs(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListJobs(out Dorlevel.Configuration.Install.ReportingService.Job[] Jobs) {
            Dorlevel.Configuration.Install.ReportingService.ListJobsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListJobsRequest();
            Dorlevel.Configuration.Install.ReportingService.ListJobsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListJobs(inValue);
            Jobs = retVal.Jobs;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CancelJobResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CancelJob(Dorlevel.Configuration.Install.ReportingService.CancelJobRequest request) {
            return base.Channel.CancelJob(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CancelJob(string JobID, out bool CancelJobResult) {
            Dorlevel.Configuration.Install.ReportingService.CancelJobRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CancelJobRequest();
            inValue.JobID = JobID;
            Dorlevel.Configuration.Install.ReportingService.CancelJobResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CancelJob(inValue);
            CancelJobResult = retVal.CancelJobResult;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateDataSourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateDataSource(Dorlevel.Configuration.Install.ReportingService.CreateDataSourceRequest request) {
            return base.Channel.CreateDataSource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateDataSource(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource, string Parent, bool Overwrite, Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition, Dorlevel.Configuration.Install.ReportingService.Property[] Properties) {
            Dorlevel.Configuration.Install.ReportingService.CreateDataSourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateDataSourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.Parent = Parent;
            inValue.Overwrite = Overwrite;
            inValue.Definition = Definition;
            inValue.Properties = Properties;
            Dorlevel.Configuration.Install.ReportingService.CreateDataSourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateDataSource(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetDataSourceContentsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetDataSourceContents(Dorlevel.Configuration.Install.ReportingService.GetDataSourceContentsRequest request) {
            return base.Channel.GetDataSourceContents(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetDataSourceContents(string DataSource, out Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition) {
            Dorlevel.Configuration.Install.ReportingService.GetDataSourceContentsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetDataSourceContentsRequest();
            inValue.DataSource = DataSource;
            Dorlevel.Configuration.Install.ReportingService.GetDataSourceContentsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetDataSourceContents(inValue);
            Definition = retVal.Definition;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetDataSourceContentsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetDataSourceContents(Dorlevel.Configuration.Install.ReportingService.SetDataSourceContentsRequest request) {
            return base.Channel.SetDataSourceContents(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetDataSourceContents(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource, Dorlevel.Configuration.Install.ReportingService.DataSourceDefinition Definition) {
            Dorlevel.Configuration.Install.ReportingService.SetDataSourceContentsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetDataSourceContentsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.Definition = Definition;
            Dorlevel.Configuration.Install.ReportingService.SetDataSourceContentsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetDataSourceContents(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.EnableDataSourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.EnableDataSource(Dorlevel.Configuration.Install.ReportingService.EnableDataSourceRequest request) {
            return base.Channel.EnableDataSource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader EnableDataSource(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource) {
            Dorlevel.Configuration.Install.ReportingService.EnableDataSourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.EnableDataSourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            Dorlevel.Configuration.Install.ReportingService.EnableDataSourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).EnableDataSource(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.DisableDataSourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.DisableDataSource(Dorlevel.Configuration.Install.ReportingService.DisableDataSourceRequest request) {
            return base.Channel.DisableDataSource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader DisableDataSource(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataSource) {
            Dorlevel.Configuration.Install.ReportingService.DisableDataSourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.DisableDataSourceRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            Dorlevel.Configuration.Install.ReportingService.DisableDataSourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).DisableDataSource(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListReportsUsingDataSourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListReportsUsingDataSource(Dorlevel.Configuration.Install.ReportingService.ListReportsUsingDataSourceRequest request) {
            return base.Channel.ListReportsUsingDataSource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListReportsUsingDataSource(string DataSource, out Dorlevel.Configuration.Install.ReportingService.CatalogItem[] Reports) {
            Dorlevel.Configuration.Install.ReportingService.ListReportsUsingDataSourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListReportsUsingDataSourceRequest();
            inValue.DataSource = DataSource;
            Dorlevel.Configuration.Install.ReportingService.ListReportsUsingDataSourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListReportsUsingDataSource(inValue);
            Reports = retVal.Reports;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetReportDataSourcesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetReportDataSources(Dorlevel.Configuration.Install.ReportingService.SetReportDataSourcesRequest request) {
            return base.Channel.SetReportDataSources(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetReportDataSources(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.DataSource[] DataSources) {
            Dorlevel.Configuration.Install.ReportingService.SetReportDataSourcesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetReportDataSourcesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.DataSources = DataSources;
            Dorlevel.Configuration.Install.ReportingService.SetReportDataSourcesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetReportDataSources(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportDataSources(Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcesRequest request) {
            return base.Channel.GetReportDataSources(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportDataSources(string Report, out Dorlevel.Configuration.Install.ReportingService.DataSource[] DataSources) {
            Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcesRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportDataSources(inValue);
            DataSources = retVal.DataSources;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcePromptsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportDataSourcePrompts(Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcePromptsRequest request) {
            return base.Channel.GetReportDataSourcePrompts(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportDataSourcePrompts(string Report, out Dorlevel.Configuration.Install.ReportingService.DataSourcePrompt[] DataSourcePrompts) {
            Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcePromptsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcePromptsRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetReportDataSourcePromptsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportDataSourcePrompts(inValue);
            DataSourcePrompts = retVal.DataSourcePrompts;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateReportHistorySnapshotResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateReportHistorySnapshot(Dorlevel.Configuration.Install.ReportingService.CreateReportHistorySnapshotRequest request) {
            return base.Channel.CreateReportHistorySnapshot(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateReportHistorySnapshot(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, out string HistoryID, out Dorlevel.Configuration.Install.ReportingService.Warning[] Warnings) {
            Dorlevel.Configuration.Install.ReportingService.CreateReportHistorySnapshotRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateReportHistorySnapshotRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.CreateReportHistorySnapshotResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateReportHistorySnapshot(inValue);
            HistoryID = retVal.HistoryID;
            Warnings = retVal.Warnings;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetReportHistoryOptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetReportHistoryOptions(Dorlevel.Configuration.Install.ReportingService.SetReportHistoryOptionsRequest request) {
            return base.Channel.SetReportHistoryOptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetReportHistoryOptions(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, bool EnableManualSnapshotCreation, bool KeepExecutionSnapshots, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            Dorlevel.Configuration.Install.ReportingService.SetReportHistoryOptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetReportHistoryOptionsRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.EnableManualSnapshotCreation = EnableManualSnapshotCreation;
            inValue.KeepExecutionSnapshots = KeepExecutionSnapshots;
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.SetReportHistoryOptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetReportHistoryOptions(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportHistoryOptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportHistoryOptions(Dorlevel.Configuration.Install.ReportingService.GetReportHistoryOptionsRequest request) {
            return base.Channel.GetReportHistoryOptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportHistoryOptions(string Report, out bool EnableManualSnapshotCreation, out bool KeepExecutionSnapshots, out Dorlevel.Configuration.Install.ReportingService.ScheduleDefinitionOrReference Item) {
            Dorlevel.Configuration.Install.ReportingService.GetReportHistoryOptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportHistoryOptionsRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetReportHistoryOptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportHistoryOptions(inValue);
            EnableManualSnapshotCreation = retVal.EnableManualSnapshotCreation;
            KeepExecutionSnapshots = retVal.KeepExecutionSnapshots;
            Item = retVal.Item;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetReportHistoryLimitResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetReportHistoryLimit(Dorlevel.Configuration.Install.ReportingService.SetReportHistoryLimitRequest request) {
            return base.Channel.SetReportHistoryLimit(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetReportHistoryLimit(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, bool UseSystem, int HistoryLimit) {
            Dorlevel.Configuration.Install.ReportingService.SetReportHistoryLimitRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetReportHistoryLimitRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.UseSystem = UseSystem;
            inValue.HistoryLimit = HistoryLimit;
            Dorlevel.Configuration.Install.ReportingService.SetReportHistoryLimitResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetReportHistoryLimit(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetReportHistoryLimitResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetReportHistoryLimit(Dorlevel.Configuration.Install.ReportingService.GetReportHistoryLimitRequest request) {
            return base.Channel.GetReportHistoryLimit(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetReportHistoryLimit(string Report, out int HistoryLimit, out bool IsSystem, out int SystemLimit) {
            Dorlevel.Configuration.Install.ReportingService.GetReportHistoryLimitRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetReportHistoryLimitRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.GetReportHistoryLimitResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetReportHistoryLimit(inValue);
            HistoryLimit = retVal.HistoryLimit;
            IsSystem = retVal.IsSystem;
            SystemLimit = retVal.SystemLimit;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListReportHistoryResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListReportHistory(Dorlevel.Configuration.Install.ReportingService.ListReportHistoryRequest request) {
            return base.Channel.ListReportHistory(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListReportHistory(string Report, out Dorlevel.Configuration.Install.ReportingService.ReportHistorySnapshot[] ReportHistory) {
            Dorlevel.Configuration.Install.ReportingService.ListReportHistoryRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListReportHistoryRequest();
            inValue.Report = Report;
            Dorlevel.Configuration.Install.ReportingService.ListReportHistoryResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListReportHistory(inValue);
            ReportHistory = retVal.ReportHistory;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.DeleteReportHistorySnapshotResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.DeleteReportHistorySnapshot(Dorlevel.Configuration.Install.ReportingService.DeleteReportHistorySnapshotRequest request) {
            return base.Channel.DeleteReportHistorySnapshot(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader DeleteReportHistorySnapshot(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, string HistoryID) {
            Dorlevel.Configuration.Install.ReportingService.DeleteReportHistorySnapshotRequest inValue = new Dorlevel.Configuration.Install.ReportingService.DeleteReportHistorySnapshotRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.HistoryID = HistoryID;
            Dorlevel.Configuration.Install.ReportingService.DeleteReportHistorySnapshotResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).DeleteReportHistorySnapshot(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.FindItemsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.FindItems(Dorlevel.Configuration.Install.ReportingService.FindItemsRequest request) {
            return base.Channel.FindItems(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader FindItems(string Folder, Dorlevel.Configuration.Install.ReportingService.BooleanOperatorEnum BooleanOperator, Dorlevel.Configuration.Install.ReportingService.SearchCondition[] Conditions, out Dorlevel.Configuration.Install.ReportingService.CatalogItem[] Items) {
            Dorlevel.Configuration.Install.ReportingService.FindItemsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.FindItemsRequest();
            inValue.Folder = Folder;
            inValue.BooleanOperator = BooleanOperator;
            inValue.Conditions = Conditions;
            Dorlevel.Configuration.Install.ReportingService.FindItemsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).FindItems(inValue);
            Items = retVal.Items;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateScheduleResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateSchedule(Dorlevel.Configuration.Install.ReportingService.CreateScheduleRequest request) {
            return base.Channel.CreateSchedule(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateSchedule(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Name, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinition ScheduleDefinition, out string ScheduleID) {
            Dorlevel.Configuration.Install.ReportingService.CreateScheduleRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.ScheduleDefinition = ScheduleDefinition;
            Dorlevel.Configuration.Install.ReportingService.CreateScheduleResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateSchedule(inValue);
            ScheduleID = retVal.ScheduleID;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.DeleteScheduleResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.DeleteSchedule(Dorlevel.Configuration.Install.ReportingService.DeleteScheduleRequest request) {
            return base.Channel.DeleteSchedule(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader DeleteSchedule(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string ScheduleID) {
            Dorlevel.Configuration.Install.ReportingService.DeleteScheduleRequest inValue = new Dorlevel.Configuration.Install.ReportingService.DeleteScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.ScheduleID = ScheduleID;
            Dorlevel.Configuration.Install.ReportingService.DeleteScheduleResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).DeleteSchedule(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetSchedulePropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetScheduleProperties(Dorlevel.Configuration.Install.ReportingService.SetSchedulePropertiesRequest request) {
            return base.Channel.SetScheduleProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetScheduleProperties(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Name, string ScheduleID, Dorlevel.Configuration.Install.ReportingService.ScheduleDefinition ScheduleDefinition) {
            Dorlevel.Configuration.Install.ReportingService.SetSchedulePropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetSchedulePropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.ScheduleID = ScheduleID;
            inValue.ScheduleDefinition = ScheduleDefinition;
            Dorlevel.Configuration.Install.ReportingService.SetSchedulePropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetScheduleProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetSchedulePropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetScheduleProperties(Dorlevel.Configuration.Install.ReportingService.GetSchedulePropertiesRequest request) {
            return base.Channel.GetScheduleProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetScheduleProperties(string ScheduleID, out Dorlevel.Configuration.Install.ReportingService.Schedule Schedule) {
            Dorlevel.Configuration.Install.ReportingService.GetSchedulePropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetSchedulePropertiesRequest();
            inValue.ScheduleID = ScheduleID;
            Dorlevel.Configuration.Install.ReportingService.GetSchedulePropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetScheduleProperties(inValue);
            Schedule = retVal.Schedule;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListScheduledReportsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListScheduledReports(Dorlevel.Configuration.Install.ReportingService.ListScheduledReportsRequest request) {
            return base.Channel.ListScheduledReports(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListScheduledReports(string ScheduleID, out Dorlevel.Configuration.Install.ReportingService.CatalogItem[] Reports) {
            Dorlevel.Configuration.Install.ReportingService.ListScheduledReportsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListScheduledReportsRequest();
            inValue.ScheduleID = ScheduleID;
            Dorlevel.Configuration.Install.ReportingService.ListScheduledReportsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListScheduledReports(inValue);
            Reports = retVal.Reports;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListSchedulesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListSchedules(Dorlevel.Configuration.Install.ReportingService.ListSchedulesRequest request) {
            return base.Channel.ListSchedules(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListSchedules(out Dorlevel.Configuration.Install.ReportingService.Schedule[] Schedules) {
            Dorlevel.Configuration.Install.ReportingService.ListSchedulesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListSchedulesRequest();
            Dorlevel.Configuration.Install.ReportingService.ListSchedulesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListSchedules(inValue);
            Schedules = retVal.Schedules;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.PauseScheduleResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.PauseSchedule(Dorlevel.Configuration.Install.ReportingService.PauseScheduleRequest request) {
            return base.Channel.PauseSchedule(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader PauseSchedule(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string ScheduleID) {
            Dorlevel.Configuration.Install.ReportingService.PauseScheduleRequest inValue = new Dorlevel.Configuration.Install.ReportingService.PauseScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.ScheduleID = ScheduleID;
            Dorlevel.Configuration.Install.ReportingService.PauseScheduleResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).PauseSchedule(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ResumeScheduleResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ResumeSchedule(Dorlevel.Configuration.Install.ReportingService.ResumeScheduleRequest request) {
            return base.Channel.ResumeSchedule(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ResumeSchedule(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string ScheduleID) {
            Dorlevel.Configuration.Install.ReportingService.ResumeScheduleRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ResumeScheduleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.ScheduleID = ScheduleID;
            Dorlevel.Configuration.Install.ReportingService.ResumeScheduleResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ResumeSchedule(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateSubscriptionResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateSubscription(Dorlevel.Configuration.Install.ReportingService.CreateSubscriptionRequest request) {
            return base.Channel.CreateSubscription(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateSubscription(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters, out string SubscriptionID) {
            Dorlevel.Configuration.Install.ReportingService.CreateSubscriptionRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateSubscriptionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            Dorlevel.Configuration.Install.ReportingService.CreateSubscriptionResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateSubscription(inValue);
            SubscriptionID = retVal.SubscriptionID;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateDataDrivenSubscriptionResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateDataDrivenSubscription(Dorlevel.Configuration.Install.ReportingService.CreateDataDrivenSubscriptionRequest request) {
            return base.Channel.CreateDataDrivenSubscription(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateDataDrivenSubscription(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Report, Dorlevel.Configuration.Install.ReportingService.ExtensionSettings ExtensionSettings, Dorlevel.Configuration.Install.ReportingService.DataRetrievalPlan DataRetrievalPlan, string Description, string EventType, string MatchData, Dorlevel.Configuration.Install.ReportingService.ParameterValueOrFieldReference[] Parameters, out string SubscriptionID) {
            Dorlevel.Configuration.Install.ReportingService.CreateDataDrivenSubscriptionRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateDataDrivenSubscriptionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Report = Report;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.DataRetrievalPlan = DataRetrievalPlan;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            Dorlevel.Configuration.Install.ReportingService.CreateDataDrivenSubscriptionResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateDataDrivenSubscription(inValue);
            SubscriptionID = retVal.SubscriptionID;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetSubscriptionPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetSubscriptionProperties(Dorlevel.Configuration.Install.ReportingService.SetSubscriptionPropertiesRequest request) {
            return base.Channel.SetSubscriptionProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetSubscriptionProperties(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string SubscriptionID, Dorlevel.Configuration.Install.ReportingService.ExtensionSettings ExtensionSettings, string Description, string EventType, string MatchData, Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters) {
            Dorlevel.Configuration.Install.ReportingService.SetSubscriptionPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetSubscriptionPropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.SubscriptionID = SubscriptionID;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            Dorlevel.Configuration.Install.ReportingService.SetSubscriptionPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetSubscriptionProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetDataDrivenSubscriptionPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetDataDrivenSubscriptionProperties(Dorlevel.Configuration.Install.ReportingService.SetDataDrivenSubscriptionPropertiesRequest request) {
            return base.Channel.SetDataDrivenSubscriptionProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetDataDrivenSubscriptionProperties(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string DataDrivenSubscriptionID, Dorlevel.Configuration.Install.ReportingService.ExtensionSettings ExtensionSettings, Dorlevel.Configuration.Install.ReportingService.DataRetrievalPlan DataRetrievalPlan, string Description, string EventType, string MatchData, Dorlevel.Configuration.Install.ReportingService.ParameterValueOrFieldReference[] Parameters) {
            Dorlevel.Configuration.Install.ReportingService.SetDataDrivenSubscriptionPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetDataDrivenSubscriptionPropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataDrivenSubscriptionID = DataDrivenSubscriptionID;
            inValue.ExtensionSettings = ExtensionSettings;
            inValue.DataRetrievalPlan = DataRetrievalPlan;
            inValue.Description = Description;
            inValue.EventType = EventType;
            inValue.MatchData = MatchData;
            inValue.Parameters = Parameters;
            Dorlevel.Configuration.Install.ReportingService.SetDataDrivenSubscriptionPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetDataDrivenSubscriptionProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetSubscriptionPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetSubscriptionProperties(Dorlevel.Configuration.Install.ReportingService.GetSubscriptionPropertiesRequest request) {
            return base.Channel.GetSubscriptionProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetSubscriptionProperties(string SubscriptionID, out string Owner, out Dorlevel.Configuration.Install.ReportingService.ExtensionSettings ExtensionSettings, out string Description, out Dorlevel.Configuration.Install.ReportingService.ActiveState Active, out string Status, out string EventType, out string MatchData, out Dorlevel.Configuration.Install.ReportingService.ParameterValue[] Parameters) {
            Dorlevel.Configuration.Install.ReportingService.GetSubscriptionPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetSubscriptionPropertiesRequest();
            inValue.SubscriptionID = SubscriptionID;
            Dorlevel.Configuration.Install.ReportingService.GetSubscriptionPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetSubscriptionProperties(inValue);
            Owner = retVal.Owner;
            ExtensionSettings = retVal.ExtensionSettings;
            Description = retVal.Description;
            Active = retVal.Active;
            Status = retVal.Status;
            EventType = retVal.EventType;
            MatchData = retVal.MatchData;
            Parameters = retVal.Parameters;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetDataDrivenSubscriptionPropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetDataDrivenSubscriptionProperties(Dorlevel.Configuration.Install.ReportingService.GetDataDrivenSubscriptionPropertiesRequest request) {
            return base.Channel.GetDataDrivenSubscriptionProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetDataDrivenSubscriptionProperties(string DataDrivenSubscriptionID, out string Owner, out Dorlevel.Configuration.Install.ReportingService.ExtensionSettings ExtensionSettings, out Dorlevel.Configuration.Install.ReportingService.DataRetrievalPlan DataRetrievalPlan, out string Description, out Dorlevel.Configuration.Install.ReportingService.ActiveState Active, out string Status, out string EventType, out string MatchData, out Dorlevel.Configuration.Install.ReportingService.ParameterValueOrFieldReference[] Parameters) {
            Dorlevel.Configuration.Install.ReportingService.GetDataDrivenSubscriptionPropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetDataDrivenSubscriptionPropertiesRequest();
            inValue.DataDrivenSubscriptionID = DataDrivenSubscriptionID;
            Dorlevel.Configuration.Install.ReportingService.GetDataDrivenSubscriptionPropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetDataDrivenSubscriptionProperties(inValue);
            Owner = retVal.Owner;
            ExtensionSettings = retVal.ExtensionSettings;
            DataRetrievalPlan = retVal.DataRetrievalPlan;
            Description = retVal.Description;
            Active = retVal.Active;
            Status = retVal.Status;
            EventType = retVal.EventType;
            MatchData = retVal.MatchData;
            Parameters = retVal.Parameters;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.DeleteSubscriptionResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.DeleteSubscription(Dorlevel.Configuration.Install.ReportingService.DeleteSubscriptionRequest request) {
            return base.Channel.DeleteSubscription(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader DeleteSubscription(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string SubscriptionID) {
            Dorlevel.Configuration.Install.ReportingService.DeleteSubscriptionRequest inValue = new Dorlevel.Configuration.Install.ReportingService.DeleteSubscriptionRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.SubscriptionID = SubscriptionID;
            Dorlevel.Configuration.Install.ReportingService.DeleteSubscriptionResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).DeleteSubscription(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.PrepareQueryResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.PrepareQuery(Dorlevel.Configuration.Install.ReportingService.PrepareQueryRequest request) {
            return base.Channel.PrepareQuery(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader PrepareQuery(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, Dorlevel.Configuration.Install.ReportingService.DataSource DataSource, Dorlevel.Configuration.Install.ReportingService.DataSetDefinition DataSet, out Dorlevel.Configuration.Install.ReportingService.DataSetDefinition DataSettings, out bool Changed) {
            Dorlevel.Configuration.Install.ReportingService.PrepareQueryRequest inValue = new Dorlevel.Configuration.Install.ReportingService.PrepareQueryRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.DataSource = DataSource;
            inValue.DataSet = DataSet;
            Dorlevel.Configuration.Install.ReportingService.PrepareQueryResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).PrepareQuery(inValue);
            DataSettings = retVal.DataSettings;
            Changed = retVal.Changed;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetExtensionSettingsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetExtensionSettings(Dorlevel.Configuration.Install.ReportingService.GetExtensionSettingsRequest request) {
            return base.Channel.GetExtensionSettings(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetExtensionSettings(string Extension, out Dorlevel.Configuration.Install.ReportingService.ExtensionParameter[] ExtensionParameters) {
            Dorlevel.Configuration.Install.ReportingService.GetExtensionSettingsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetExtensionSettingsRequest();
            inValue.Extension = Extension;
            Dorlevel.Configuration.Install.ReportingService.GetExtensionSettingsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetExtensionSettings(inValue);
            ExtensionParameters = retVal.ExtensionParameters;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ValidateExtensionSettingsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ValidateExtensionSettings(Dorlevel.Configuration.Install.ReportingService.ValidateExtensionSettingsRequest request) {
            return base.Channel.ValidateExtensionSettings(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ValidateExtensionSettings(string Extension, Dorlevel.Configuration.Install.ReportingService.ParameterValueOrFieldReference[] ParameterValues, out Dorlevel.Configuration.Install.ReportingService.ExtensionParameter[] ParameterErrors) {
            Dorlevel.Configuration.Install.ReportingService.ValidateExtensionSettingsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ValidateExtensionSettingsRequest();
            inValue.Extension = Extension;
            inValue.ParameterValues = ParameterValues;
            Dorlevel.Configuration.Install.ReportingService.ValidateExtensionSettingsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ValidateExtensionSettings(inValue);
            ParameterErrors = retVal.ParameterErrors;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListSubscriptions(Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsRequest request) {
            return base.Channel.ListSubscriptions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListSubscriptions(string Report, string Owner, out Dorlevel.Configuration.Install.ReportingService.Subscription[] SubscriptionItems) {
            Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsRequest();
            inValue.Report = Report;
            inValue.Owner = Owner;
            Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListSubscriptions(inValue);
            SubscriptionItems = retVal.SubscriptionItems;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsUsingDataSourceResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListSubscriptionsUsingDataSource(Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsUsingDataSourceRequest request) {
            return base.Channel.ListSubscriptionsUsingDataSource(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListSubscriptionsUsingDataSource(string DataSource, out Dorlevel.Configuration.Install.ReportingService.Subscription[] SubscriptionItems) {
            Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsUsingDataSourceRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsUsingDataSourceRequest();
            inValue.DataSource = DataSource;
            Dorlevel.Configuration.Install.ReportingService.ListSubscriptionsUsingDataSourceResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListSubscriptionsUsingDataSource(inValue);
            SubscriptionItems = retVal.SubscriptionItems;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListExtensionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListExtensions(Dorlevel.Configuration.Install.ReportingService.ListExtensionsRequest request) {
            return base.Channel.ListExtensions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListExtensions(Dorlevel.Configuration.Install.ReportingService.ExtensionTypeEnum ExtensionType, out Dorlevel.Configuration.Install.ReportingService.Extension[] Extensions) {
            Dorlevel.Configuration.Install.ReportingService.ListExtensionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListExtensionsRequest();
            inValue.ExtensionType = ExtensionType;
            Dorlevel.Configuration.Install.ReportingService.ListExtensionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListExtensions(inValue);
            Extensions = retVal.Extensions;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListEventsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListEvents(Dorlevel.Configuration.Install.ReportingService.ListEventsRequest request) {
            return base.Channel.ListEvents(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListEvents(out Dorlevel.Configuration.Install.ReportingService.Event[] Events) {
            Dorlevel.Configuration.Install.ReportingService.ListEventsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListEventsRequest();
            Dorlevel.Configuration.Install.ReportingService.ListEventsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListEvents(inValue);
            Events = retVal.Events;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.FireEventResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.FireEvent(Dorlevel.Configuration.Install.ReportingService.FireEventRequest request) {
            return base.Channel.FireEvent(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader FireEvent(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string EventType, string EventData) {
            Dorlevel.Configuration.Install.ReportingService.FireEventRequest inValue = new Dorlevel.Configuration.Install.ReportingService.FireEventRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.EventType = EventType;
            inValue.EventData = EventData;
            Dorlevel.Configuration.Install.ReportingService.FireEventResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).FireEvent(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListSystemTasksResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListSystemTasks(Dorlevel.Configuration.Install.ReportingService.ListSystemTasksRequest request) {
            return base.Channel.ListSystemTasks(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListSystemTasks(out Dorlevel.Configuration.Install.ReportingService.Task[] Tasks) {
            Dorlevel.Configuration.Install.ReportingService.ListSystemTasksRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListSystemTasksRequest();
            Dorlevel.Configuration.Install.ReportingService.ListSystemTasksResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListSystemTasks(inValue);
            Tasks = retVal.Tasks;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListTasksResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListTasks(Dorlevel.Configuration.Install.ReportingService.ListTasksRequest request) {
            return base.Channel.ListTasks(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListTasks(out Dorlevel.Configuration.Install.ReportingService.Task[] Tasks) {
            Dorlevel.Configuration.Install.ReportingService.ListTasksRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListTasksRequest();
            Dorlevel.Configuration.Install.ReportingService.ListTasksResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListTasks(inValue);
            Tasks = retVal.Tasks;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListSystemRolesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListSystemRoles(Dorlevel.Configuration.Install.ReportingService.ListSystemRolesRequest request) {
            return base.Channel.ListSystemRoles(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListSystemRoles(out Dorlevel.Configuration.Install.ReportingService.Role[] Roles) {
            Dorlevel.Configuration.Install.ReportingService.ListSystemRolesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListSystemRolesRequest();
            Dorlevel.Configuration.Install.ReportingService.ListSystemRolesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListSystemRoles(inValue);
            Roles = retVal.Roles;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.ListRolesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.ListRoles(Dorlevel.Configuration.Install.ReportingService.ListRolesRequest request) {
            return base.Channel.ListRoles(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader ListRoles(out Dorlevel.Configuration.Install.ReportingService.Role[] Roles) {
            Dorlevel.Configuration.Install.ReportingService.ListRolesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.ListRolesRequest();
            Dorlevel.Configuration.Install.ReportingService.ListRolesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).ListRoles(inValue);
            Roles = retVal.Roles;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.CreateRoleResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.CreateRole(Dorlevel.Configuration.Install.ReportingService.CreateRoleRequest request) {
            return base.Channel.CreateRole(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader CreateRole(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Name, string Description, Dorlevel.Configuration.Install.ReportingService.Task[] Tasks) {
            Dorlevel.Configuration.Install.ReportingService.CreateRoleRequest inValue = new Dorlevel.Configuration.Install.ReportingService.CreateRoleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.Description = Description;
            inValue.Tasks = Tasks;
            Dorlevel.Configuration.Install.ReportingService.CreateRoleResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).CreateRole(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.DeleteRoleResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.DeleteRole(Dorlevel.Configuration.Install.ReportingService.DeleteRoleRequest request) {
            return base.Channel.DeleteRole(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader DeleteRole(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Name) {
            Dorlevel.Configuration.Install.ReportingService.DeleteRoleRequest inValue = new Dorlevel.Configuration.Install.ReportingService.DeleteRoleRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            Dorlevel.Configuration.Install.ReportingService.DeleteRoleResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).DeleteRole(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetRolePropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetRoleProperties(Dorlevel.Configuration.Install.ReportingService.GetRolePropertiesRequest request) {
            return base.Channel.GetRoleProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetRoleProperties(string Name, out Dorlevel.Configuration.Install.ReportingService.Task[] Tasks, out string Description) {
            Dorlevel.Configuration.Install.ReportingService.GetRolePropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetRolePropertiesRequest();
            inValue.Name = Name;
            Dorlevel.Configuration.Install.ReportingService.GetRolePropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetRoleProperties(inValue);
            Tasks = retVal.Tasks;
            Description = retVal.Description;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetRolePropertiesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetRoleProperties(Dorlevel.Configuration.Install.ReportingService.SetRolePropertiesRequest request) {
            return base.Channel.SetRoleProperties(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetRoleProperties(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Name, string Description, Dorlevel.Configuration.Install.ReportingService.Task[] Tasks) {
            Dorlevel.Configuration.Install.ReportingService.SetRolePropertiesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetRolePropertiesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Name = Name;
            inValue.Description = Description;
            inValue.Tasks = Tasks;
            Dorlevel.Configuration.Install.ReportingService.SetRolePropertiesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetRoleProperties(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetSystemPoliciesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetSystemPolicies(Dorlevel.Configuration.Install.ReportingService.GetSystemPoliciesRequest request) {
            return base.Channel.GetSystemPolicies(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetSystemPolicies(out Dorlevel.Configuration.Install.ReportingService.Policy[] Policies) {
            Dorlevel.Configuration.Install.ReportingService.GetSystemPoliciesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetSystemPoliciesRequest();
            Dorlevel.Configuration.Install.ReportingService.GetSystemPoliciesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetSystemPolicies(inValue);
            Policies = retVal.Policies;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetSystemPoliciesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetSystemPolicies(Dorlevel.Configuration.Install.ReportingService.SetSystemPoliciesRequest request) {
            return base.Channel.SetSystemPolicies(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetSystemPolicies(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, Dorlevel.Configuration.Install.ReportingService.Policy[] Policies) {
            Dorlevel.Configuration.Install.ReportingService.SetSystemPoliciesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetSystemPoliciesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Policies = Policies;
            Dorlevel.Configuration.Install.ReportingService.SetSystemPoliciesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetSystemPolicies(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetPoliciesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetPolicies(Dorlevel.Configuration.Install.ReportingService.GetPoliciesRequest request) {
            return base.Channel.GetPolicies(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetPolicies(string Item, out Dorlevel.Configuration.Install.ReportingService.Policy[] Policies, out bool InheritParent) {
            Dorlevel.Configuration.Install.ReportingService.GetPoliciesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetPoliciesRequest();
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.GetPoliciesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetPolicies(inValue);
            Policies = retVal.Policies;
            InheritParent = retVal.InheritParent;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.SetPoliciesResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.SetPolicies(Dorlevel.Configuration.Install.ReportingService.SetPoliciesRequest request) {
            return base.Channel.SetPolicies(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader SetPolicies(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Item, Dorlevel.Configuration.Install.ReportingService.Policy[] Policies) {
            Dorlevel.Configuration.Install.ReportingService.SetPoliciesRequest inValue = new Dorlevel.Configuration.Install.ReportingService.SetPoliciesRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            inValue.Policies = Policies;
            Dorlevel.Configuration.Install.ReportingService.SetPoliciesResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).SetPolicies(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.InheritParentSecurityResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.InheritParentSecurity(Dorlevel.Configuration.Install.ReportingService.InheritParentSecurityRequest request) {
            return base.Channel.InheritParentSecurity(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader InheritParentSecurity(Dorlevel.Configuration.Install.ReportingService.BatchHeader BatchHeader, string Item) {
            Dorlevel.Configuration.Install.ReportingService.InheritParentSecurityRequest inValue = new Dorlevel.Configuration.Install.ReportingService.InheritParentSecurityRequest();
            inValue.BatchHeader = BatchHeader;
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.InheritParentSecurityResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).InheritParentSecurity(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetSystemPermissionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetSystemPermissions(Dorlevel.Configuration.Install.ReportingService.GetSystemPermissionsRequest request) {
            return base.Channel.GetSystemPermissions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetSystemPermissions(out string[] Permissions) {
            Dorlevel.Configuration.Install.ReportingService.GetSystemPermissionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetSystemPermissionsRequest();
            Dorlevel.Configuration.Install.ReportingService.GetSystemPermissionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetSystemPermissions(inValue);
            Permissions = retVal.Permissions;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.GetPermissionsResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.GetPermissions(Dorlevel.Configuration.Install.ReportingService.GetPermissionsRequest request) {
            return base.Channel.GetPermissions(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader GetPermissions(string Item, out string[] Permissions) {
            Dorlevel.Configuration.Install.ReportingService.GetPermissionsRequest inValue = new Dorlevel.Configuration.Install.ReportingService.GetPermissionsRequest();
            inValue.Item = Item;
            Dorlevel.Configuration.Install.ReportingService.GetPermissionsResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).GetPermissions(inValue);
            Permissions = retVal.Permissions;
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.LogonUserResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.LogonUser(Dorlevel.Configuration.Install.ReportingService.LogonUserRequest request) {
            return base.Channel.LogonUser(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader LogonUser(string userName, string password, string authority) {
            Dorlevel.Configuration.Install.ReportingService.LogonUserRequest inValue = new Dorlevel.Configuration.Install.ReportingService.LogonUserRequest();
            inValue.userName = userName;
            inValue.password = password;
            inValue.authority = authority;
            Dorlevel.Configuration.Install.ReportingService.LogonUserResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).LogonUser(inValue);
            return retVal.ServerInfoHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Dorlevel.Configuration.Install.ReportingService.LogoffResponse Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap.Logoff(Dorlevel.Configuration.Install.ReportingService.LogoffRequest request) {
            return base.Channel.Logoff(request);
        }
        
        public Dorlevel.Configuration.Install.ReportingService.ServerInfoHeader Logoff() {
            Dorlevel.Configuration.Install.ReportingService.LogoffRequest inValue = new Dorlevel.Configuration.Install.ReportingService.LogoffRequest();
            Dorlevel.Configuration.Install.ReportingService.LogoffResponse retVal = ((Dorlevel.Configuration.Install.ReportingService.ReportingServiceSoap)(this)).Logoff(inValue);
            return retVal.ServerInfoHeader;
        }
    }
}
