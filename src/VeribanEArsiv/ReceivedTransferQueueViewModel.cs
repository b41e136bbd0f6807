namespace LorneRex.Database.VeribanEArsiv
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class ReceivedTransferQueueViewModel : object, System.ComponentModel.INotifyPropertyChanged
    {

        private System.Guid uniqueIdField;

        private System.DateTime insertTimeField;

        private string integrationCodeField;

        private string transferFileDataTypeField;

        private string transferFileSizeDescField;

        private string globalDocumentReferenceTypeField;

        private string globalDocumentReferenceDescField;

        private string transportationField;

        private string internetSalesField;

        private string deliverySalesField;

        private string queueStateGlobalStateClassField;

        private string queueStateNameField;

        private string queueStateDescField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public System.Guid UniqueId
        {
            get
            {
                return this.uniqueIdField;
            }
            set
            {
                this.uniqueIdField = value;
                this.RaisePropertyChanged("UniqueId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime InsertTime
        {
            get
            {
                return this.insertTimeField;
            }
            set
            {
                this.insertTimeField = value;
                this.RaisePropertyChanged("InsertTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string IntegrationCode
        {
            get
            {
                return this.integrationCodeField;
            }
            set
            {
                this.integrationCodeField = value;
                this.RaisePropertyChanged("IntegrationCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string TransferFileDataType
        {
            get
            {
                return this.transferFileDataTypeField;
            }
            set
            {
                this.transferFileDataTypeField = value;
                this.RaisePropertyChanged("TransferFileDataType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string TransferFileSizeDesc
        {
            get
            {
                return this.transferFileSizeDescField;
            }
            set
            {
                this.transferFileSizeDescField = value;
                this.RaisePropertyChanged("TransferFileSizeDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string GlobalDocumentReferenceType
        {
            get
            {
                return this.globalDocumentReferenceTypeField;
            }
            set
            {
                this.globalDocumentReferenceTypeField = value;
                this.RaisePropertyChanged("GlobalDocumentReferenceType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string GlobalDocumentReferenceDesc
        {
            get
            {
                return this.globalDocumentReferenceDescField;
            }
            set
            {
                this.globalDocumentReferenceDescField = value;
                this.RaisePropertyChanged("GlobalDocumentReferenceDesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string Transportation
        {
            get
            {
                return this.transportationField;
            }
            set
            {
                this.transportationField = value;
                this.RaisePropertyChanged("Transportation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string InternetSales
        {
            get
            {
                return this.internetSalesField;
            }
            set
            {
                this.internetSalesField = value;
                this.RaisePropertyChanged("InternetSales");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string DeliverySales
        {
            get
            {
                return this.deliverySalesField;
            }
            set
            {
                this.deliverySalesField = value;
                this.RaisePropertyChanged("DeliverySales");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string QueueStateGlobalStateClass
        {
            get
            {
                return this.queueStateGlobalStateClassField;
            }
            set
            {
                this.queueStateGlobalStateClassField = value;
                this.RaisePropertyChanged("QueueStateGlobalStateClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string QueueStateName
        {
            get
            {
                return this.queueStateNameField;
            }
            set
            {
                this.queueStateNameField = value;
                this.RaisePropertyChanged("QueueStateName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string QueueStateDesc
        {
            get
            {
                return this.queueStateDescField;
            }
            set
            {
                this.queueStateDescField = value;
                this.RaisePropertyChanged("QueueStateDesc");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
