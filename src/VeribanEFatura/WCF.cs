namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseDespatchViewModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDespatchViewModel))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchViewModelBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid uniqueIdField;
        
        private System.DateTime insertTimeField;
        
        private System.DateTime issueDateField;
        
        private string despatchNumberField;
        
        private string despatchProfileField;
        
        private string despatchTypeField;
        
        private string customerTitleField;
        
        private string customerRegisterNumberField;
        
        private string deliveryTotalAmountField;
        
        private string currencyCodeField;
        
        private string answerStateGlobalStateClassField;
        
        private string answerStateNameField;
        
        private string answerStateDescriptionField;
        
        private string answerTypeStateGlobalStateClassField;
        
        private string answerTypeStateNameField;
        
        private string answerTypeStateDescriptionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
                this.RaisePropertyChanged("UniqueId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime InsertTime {
            get {
                return this.insertTimeField;
            }
            set {
                this.insertTimeField = value;
                this.RaisePropertyChanged("InsertTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
                this.RaisePropertyChanged("IssueDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DespatchNumber {
            get {
                return this.despatchNumberField;
            }
            set {
                this.despatchNumberField = value;
                this.RaisePropertyChanged("DespatchNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DespatchProfile {
            get {
                return this.despatchProfileField;
            }
            set {
                this.despatchProfileField = value;
                this.RaisePropertyChanged("DespatchProfile");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DespatchType {
            get {
                return this.despatchTypeField;
            }
            set {
                this.despatchTypeField = value;
                this.RaisePropertyChanged("DespatchType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CustomerTitle {
            get {
                return this.customerTitleField;
            }
            set {
                this.customerTitleField = value;
                this.RaisePropertyChanged("CustomerTitle");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CustomerRegisterNumber {
            get {
                return this.customerRegisterNumberField;
            }
            set {
                this.customerRegisterNumberField = value;
                this.RaisePropertyChanged("CustomerRegisterNumber");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DeliveryTotalAmount {
            get {
                return this.deliveryTotalAmountField;
            }
            set {
                this.deliveryTotalAmountField = value;
                this.RaisePropertyChanged("DeliveryTotalAmount");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string AnswerStateGlobalStateClass {
            get {
                return this.answerStateGlobalStateClassField;
            }
            set {
                this.answerStateGlobalStateClassField = value;
                this.RaisePropertyChanged("AnswerStateGlobalStateClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string AnswerStateName {
            get {
                return this.answerStateNameField;
            }
            set {
                this.answerStateNameField = value;
                this.RaisePropertyChanged("AnswerStateName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string AnswerStateDescription {
            get {
                return this.answerStateDescriptionField;
            }
            set {
                this.answerStateDescriptionField = value;
                this.RaisePropertyChanged("AnswerStateDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string AnswerTypeStateGlobalStateClass {
            get {
                return this.answerTypeStateGlobalStateClassField;
            }
            set {
                this.answerTypeStateGlobalStateClassField = value;
                this.RaisePropertyChanged("AnswerTypeStateGlobalStateClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string AnswerTypeStateName {
            get {
                return this.answerTypeStateNameField;
            }
            set {
                this.answerTypeStateNameField = value;
                this.RaisePropertyChanged("AnswerTypeStateName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string AnswerTypeStateDescription {
            get {
                return this.answerTypeStateDescriptionField;
            }
            set {
                this.answerTypeStateDescriptionField = value;
                this.RaisePropertyChanged("AnswerTypeStateDescription");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PurchaseDespatchViewModel : DespatchViewModelBase {
        
        private System.Nullable<System.Guid> envelopeUniqueIdField;
        
        private System.DateTime envelopeDateField;
        
        private string despatchStateGlobalStateClassField;
        
        private string despatchStateNameField;
        
        private string despatchStateDescriptionField;
        
        private bool isActiveAnswerButtonsField;
        
        private bool isAnswerStateViewField;
        
        private bool isAnswerNoteViewField;
        
        private bool isDespatchReadField;
        
        private bool isDespatchTransferredToErpField;
        
        private bool isDespatchCopyToFTPField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.Guid> EnvelopeUniqueId {
            get {
                return this.envelopeUniqueIdField;
            }
            set {
                this.envelopeUniqueIdField = value;
                this.RaisePropertyChanged("EnvelopeUniqueId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EnvelopeDate {
            get {
                return this.envelopeDateField;
            }
            set {
                this.envelopeDateField = value;
                this.RaisePropertyChanged("EnvelopeDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DespatchStateGlobalStateClass {
            get {
                return this.despatchStateGlobalStateClassField;
            }
            set {
                this.despatchStateGlobalStateClassField = value;
                this.RaisePropertyChanged("DespatchStateGlobalStateClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DespatchStateName {
            get {
                return this.despatchStateNameField;
            }
            set {
                this.despatchStateNameField = value;
                this.RaisePropertyChanged("DespatchStateName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DespatchStateDescription {
            get {
                return this.despatchStateDescriptionField;
            }
            set {
                this.despatchStateDescriptionField = value;
                this.RaisePropertyChanged("DespatchStateDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsActiveAnswerButtons {
            get {
                return this.isActiveAnswerButtonsField;
            }
            set {
                this.isActiveAnswerButtonsField = value;
                this.RaisePropertyChanged("IsActiveAnswerButtons");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsAnswerStateView {
            get {
                return this.isAnswerStateViewField;
            }
            set {
                this.isAnswerStateViewField = value;
                this.RaisePropertyChanged("IsAnswerStateView");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsAnswerNoteView {
            get {
                return this.isAnswerNoteViewField;
            }
            set {
                this.isAnswerNoteViewField = value;
                this.RaisePropertyChanged("IsAnswerNoteView");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool IsDespatchRead {
            get {
                return this.isDespatchReadField;
            }
            set {
                this.isDespatchReadField = value;
                this.RaisePropertyChanged("IsDespatchRead");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IsDespatchTransferredToErp {
            get {
                return this.isDespatchTransferredToErpField;
            }
            set {
                this.isDespatchTransferredToErpField = value;
                this.RaisePropertyChanged("IsDespatchTransferredToErp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IsDespatchCopyToFTP {
            get {
                return this.isDespatchCopyToFTPField;
            }
            set {
                this.isDespatchCopyToFTPField = value;
                this.RaisePropertyChanged("IsDespatchCopyToFTP");
            }
        }
    }
}
