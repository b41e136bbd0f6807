using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public class ReceivedTransferQueueParamModel : System.ComponentModel.INotifyPropertyChanged
	{

		private string filter_insert_date_fromField;

		private string filter_insert_date_toField;

		private string filter_reference_textField;

		private string filter_document_textField;

		private byte? filter_queue_stateField;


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

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string filter_document_text
		{
			get
			{
				return this.filter_document_textField;
			}
			set
			{
				this.filter_document_textField = value;
				this.RaisePropertyChanged("filter_document_text");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
		public byte? filter_queue_state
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
