using System.ComponentModel;
using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseDespatchParamModel))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDespatchParamModel))]
    public class DespatchParamModelBase : System.ComponentModel.INotifyPropertyChanged {
        
        private string filter_insert_date_fromField;
        
        private string filter_insert_date_toField;
        
        private string filter_issue_date_fromField;
        
        private string filter_issue_date_toField;
        
        private string filter_document_numberField;
        
        private byte? filter_customer_text_typeField;
        
        private string filter_customer_textField;
        
        private int? filter_delivery_amount_fromField;
        
        private int? filter_delivery_amount_toField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string filter_insert_date_from {
            get {
                return this.filter_insert_date_fromField;
            }
            set {
                this.filter_insert_date_fromField = value;
                this.RaisePropertyChanged("filter_insert_date_from");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string filter_insert_date_to {
            get {
                return this.filter_insert_date_toField;
            }
            set {
                this.filter_insert_date_toField = value;
                this.RaisePropertyChanged("filter_insert_date_to");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string filter_issue_date_from {
            get {
                return this.filter_issue_date_fromField;
            }
            set {
                this.filter_issue_date_fromField = value;
                this.RaisePropertyChanged("filter_issue_date_from");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string filter_issue_date_to {
            get {
                return this.filter_issue_date_toField;
            }
            set {
                this.filter_issue_date_toField = value;
                this.RaisePropertyChanged("filter_issue_date_to");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string filter_document_number {
            get {
                return this.filter_document_numberField;
            }
            set {
                this.filter_document_numberField = value;
                this.RaisePropertyChanged("filter_document_number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public byte? filter_customer_text_type {
            get {
                return this.filter_customer_text_typeField;
            }
            set {
                this.filter_customer_text_typeField = value;
                this.RaisePropertyChanged("filter_customer_text_type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string filter_customer_text {
            get {
                return this.filter_customer_textField;
            }
            set {
                this.filter_customer_textField = value;
                this.RaisePropertyChanged("filter_customer_text");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public int? filter_delivery_amount_from {
            get {
                return this.filter_delivery_amount_fromField;
            }
            set {
                this.filter_delivery_amount_fromField = value;
                this.RaisePropertyChanged("filter_delivery_amount_from");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public int? filter_delivery_amount_to {
            get {
                return this.filter_delivery_amount_toField;
            }
            set {
                this.filter_delivery_amount_toField = value;
                this.RaisePropertyChanged("filter_delivery_amount_to");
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
}
