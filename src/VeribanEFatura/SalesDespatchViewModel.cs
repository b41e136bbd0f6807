using System;
using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class SalesDespatchViewModel : DespatchViewModelBase
    {

        private System.Nullable<System.Guid> envelopeUniqueIdField;

        private System.DateTime envelopeDateField;

        private string despatchStateGlobalStateClassField;

        private string despatchStateNameField;

        private string despatchStateDescriptionField;

        private bool isAnswerStateViewField;

        private bool isAnswerNoteViewField;

        private bool isAnswerTransferredToErpField;

        private bool isAnswerCopyToFTPField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public System.Nullable<System.Guid> EnvelopeUniqueId
        {
            get
            {
                return this.envelopeUniqueIdField;
            }
            set
            {
                this.envelopeUniqueIdField = value;
                this.RaisePropertyChanged("EnvelopeUniqueId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime EnvelopeDate
        {
            get
            {
                return this.envelopeDateField;
            }
            set
            {
                this.envelopeDateField = value;
                this.RaisePropertyChanged("EnvelopeDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string DespatchStateGlobalStateClass
        {
            get
            {
                return this.despatchStateGlobalStateClassField;
            }
            set
            {
                this.despatchStateGlobalStateClassField = value;
                this.RaisePropertyChanged("DespatchStateGlobalStateClass");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string DespatchStateName
        {
            get
            {
                return this.despatchStateNameField;
            }
            set
            {
                this.despatchStateNameField = value;
                this.RaisePropertyChanged("DespatchStateName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string DespatchStateDescription
        {
            get
            {
                return this.despatchStateDescriptionField;
            }
            set
            {
                this.despatchStateDescriptionField = value;
                this.RaisePropertyChanged("DespatchStateDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool IsAnswerStateView
        {
            get
            {
                return this.isAnswerStateViewField;
            }
            set
            {
                this.isAnswerStateViewField = value;
                this.RaisePropertyChanged("IsAnswerStateView");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool IsAnswerNoteView
        {
            get
            {
                return this.isAnswerNoteViewField;
            }
            set
            {
                this.isAnswerNoteViewField = value;
                this.RaisePropertyChanged("IsAnswerNoteView");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool IsAnswerTransferredToErp
        {
            get
            {
                return this.isAnswerTransferredToErpField;
            }
            set
            {
                this.isAnswerTransferredToErpField = value;
                this.RaisePropertyChanged("IsAnswerTransferredToErp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public bool IsAnswerCopyToFTP
        {
            get
            {
                return this.isAnswerCopyToFTPField;
            }
            set
            {
                this.isAnswerCopyToFTPField = value;
                this.RaisePropertyChanged("IsAnswerCopyToFTP");
            }
        }
    }
}
