using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;
using LorneRex.Database.Model.Tools;


namespace LorneRex.Database.EBelgeYonetim
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LineResponseInfo {
        
        private int lineNumberField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int LineNumber
        {
            get
            {
                return this.lineNumberField;
            }
            set
            {
                this.lineNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutboxInvoiceListQueryModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceListQueryModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxInvoiceListQueryModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceQueryModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxInvoiceQueryModel))]
    public class PagedQueryContext {
        
        private int pageIndexField;
        
        private int pageSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PageIndex
        {
            get
            {
                return this.pageIndexField;
            }
            set
            {
                this.pageIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int PageSize
        {
            get
            {
                return this.pageSizeField;
            }
            set
            {
                this.pageSizeField = value;
            }
        }
    }
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutboxInvoiceListQueryModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxInvoiceListQueryModel))]
    public class InvoiceListQueryModel : PagedQueryContext {
        
        private System.Nullable<System.DateTime> executionStartDateField;
        
        private System.Nullable<System.DateTime> executionEndDateField;
        
        private System.Nullable<System.DateTime> createStartDateField;
        
        private System.Nullable<System.DateTime> createEndDateField;
        
        private System.Nullable<InvoiceStatus> statusField;
        
        private string[] invoiceIdsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExecutionStartDate
        {
            get
            {
                return this.executionStartDateField;
            }
            set
            {
                this.executionStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExecutionEndDate
        {
            get
            {
                return this.executionEndDateField;
            }
            set
            {
                this.executionEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateStartDate
        {
            get
            {
                return this.createStartDateField;
            }
            set
            {
                this.createStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateEndDate
        {
            get
            {
                return this.createEndDateField;
            }
            set
            {
                this.createEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<InvoiceStatus> Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceIds")]
        public string[] InvoiceIds
        {
            get
            {
                return this.invoiceIdsField;
            }
            set
            {
                this.invoiceIdsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OutboxInvoiceListQueryModel : InvoiceListQueryModel {
        
        private System.Nullable<InvoiceScenarioType> scenarioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<InvoiceScenarioType> Scenario
        {
            get
            {
                return this.scenarioField;
            }
            set
            {
                this.scenarioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InboxInvoiceListQueryModel : InvoiceListQueryModel {
        
        private bool onlyNewestInvoicesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OnlyNewestInvoices
        {
            get
            {
                return this.onlyNewestInvoicesField;
            }
            set
            {
                this.onlyNewestInvoicesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxInvoiceQueryModel))]
    public class InvoiceQueryModel : PagedQueryContext {
        
        private System.Nullable<System.DateTime> executionStartDateField;
        
        private System.Nullable<System.DateTime> executionEndDateField;
        
        private string[] invoiceIdsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExecutionStartDate
        {
            get
            {
                return this.executionStartDateField;
            }
            set
            {
                this.executionStartDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExecutionEndDate
        {
            get
            {
                return this.executionEndDateField;
            }
            set
            {
                this.executionEndDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceIds")]
        public string[] InvoiceIds
        {
            get
            {
                return this.invoiceIdsField;
            }
            set
            {
                this.invoiceIdsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InboxInvoiceQueryModel : InvoiceQueryModel {
        
        private bool setTakenField;
        
        private bool onlyNewestInvoicesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SetTaken
        {
            get
            {
                return this.setTakenField;
            }
            set
            {
                this.setTakenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OnlyNewestInvoices
        {
            get
            {
                return this.onlyNewestInvoicesField;
            }
            set
            {
                this.onlyNewestInvoicesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceLogItem))]
    public class LogRecordItem {
        
        private string creatorField;
        
        private System.DateTime createDateUtcField;
        
        private string remoteIpAddressField;
        
        private string localIpAddressField;
        
        private string machineNameField;
        
        private byte typeField;
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Creator
        {
            get
            {
                return this.creatorField;
            }
            set
            {
                this.creatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime CreateDateUtc
        {
            get
            {
                return this.createDateUtcField;
            }
            set
            {
                this.createDateUtcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RemoteIpAddress
        {
            get
            {
                return this.remoteIpAddressField;
            }
            set
            {
                this.remoteIpAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LocalIpAddress
        {
            get
            {
                return this.localIpAddressField;
            }
            set
            {
                this.localIpAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string MachineName
        {
            get
            {
                return this.machineNameField;
            }
            set
            {
                this.machineNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public byte Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceLogItem : LogRecordItem {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OutboxInvoiceListItem : InvoiceListItemBase {
        
        private InvoiceScenarioType scenarioField;
        
        private int scenarioCodeField;
        
        private string localDocumentIdField;
        
        private string extraInformationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public InvoiceScenarioType Scenario
        {
            get
            {
                return this.scenarioField;
            }
            set
            {
                this.scenarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int ScenarioCode
        {
            get
            {
                return this.scenarioCodeField;
            }
            set
            {
                this.scenarioCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LocalDocumentId
        {
            get
            {
                return this.localDocumentIdField;
            }
            set
            {
                this.localDocumentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ExtraInformation
        {
            get
            {
                return this.extraInformationField;
            }
            set
            {
                this.extraInformationField = value;
            }
        }
    }
}
