namespace LorneRex.Database.VeribanEArsiv
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class ReceivedTransferQueueParamModel : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string filter_insert_date_fromField;

        private string filter_insert_date_toField;

        private System.Nullable<byte> filter_file_data_typeField;

        private System.Nullable<byte> filter_reference_text_typeField;

        private string filter_reference_textField;

        private System.Nullable<byte> filter_earsiv_data_typeField;

        private System.Nullable<byte> filter_queue_stateField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string filter_insert_date_from
        {
            get
            {
                return this.filter_insert_date_fromField;
            }
            set
            {
                this.filter_insert_date_fromField = value;
                this.RaisePropertyChanged("filter_insert_date_from");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string filter_insert_date_to
        {
            get
            {
                return this.filter_insert_date_toField;
            }
            set
            {
                this.filter_insert_date_toField = value;
                this.RaisePropertyChanged("filter_insert_date_to");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        public System.Nullable<byte> filter_file_data_type
        {
            get
            {
                return this.filter_file_data_typeField;
            }
            set
            {
                this.filter_file_data_typeField = value;
                this.RaisePropertyChanged("filter_file_data_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        public System.Nullable<byte> filter_reference_text_type
        {
            get
            {
                return this.filter_reference_text_typeField;
            }
            set
            {
                this.filter_reference_text_typeField = value;
                this.RaisePropertyChanged("filter_reference_text_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string filter_reference_text
        {
            get
            {
                return this.filter_reference_textField;
            }
            set
            {
                this.filter_reference_textField = value;
                this.RaisePropertyChanged("filter_reference_text");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        public System.Nullable<byte> filter_earsiv_data_type
        {
            get
            {
                return this.filter_earsiv_data_typeField;
            }
            set
            {
                this.filter_earsiv_data_typeField = value;
                this.RaisePropertyChanged("filter_earsiv_data_type");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public System.Nullable<byte> filter_queue_state
        {
            get
            {
                return this.filter_queue_stateField;
            }
            set
            {
                this.filter_queue_stateField = value;
                this.RaisePropertyChanged("filter_queue_state");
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
