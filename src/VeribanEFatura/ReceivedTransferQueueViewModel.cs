using System;
using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public class ReceivedTransferQueueViewModel : System.ComponentModel.INotifyPropertyChanged
	{

		private System.Guid uniqueIdField;

		private System.DateTime insertTimeField;

		private string transferFileSizeDescField;

		private string documentNumberField;

		private string documentDescriptionField;

		private string queueStateClassField;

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

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string DocumentNumber
		{
			get
			{
				return this.documentNumberField;
			}
			set
			{
				this.documentNumberField = value;
				this.RaisePropertyChanged("DocumentNumber");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public string DocumentDescription
		{
			get
			{
				return this.documentDescriptionField;
			}
			set
			{
				this.documentDescriptionField = value;
				this.RaisePropertyChanged("DocumentDescription");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public string QueueStateClass
		{
			get
			{
				return this.queueStateClassField;
			}
			set
			{
				this.queueStateClassField = value;
				this.RaisePropertyChanged("QueueStateClass");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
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

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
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
