using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public class DespatchStatusDataForConnetctor : System.ComponentModel.INotifyPropertyChanged
	{

		private int despatchStatusCodeField;

		private string despatchStatusNameField;

		private string despatchStatusDescriptionField;

		private DespatchResponseCode despatchResponseStatusField;

		private string despatchEnvelopeGibResultCodeField;

		private string despatchEnvelopeGibResultDescField;

		private bool despatchCheckControlField;


		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public int DespatchStatusCode
		{
			get
			{
				return this.despatchStatusCodeField;
			}
			set
			{
				this.despatchStatusCodeField = value;
				this.RaisePropertyChanged("DespatchStatusCode");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string DespatchStatusName
		{
			get
			{
				return this.despatchStatusNameField;
			}
			set
			{
				this.despatchStatusNameField = value;
				this.RaisePropertyChanged("DespatchStatusName");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public string DespatchStatusDescription
		{
			get
			{
				return this.despatchStatusDescriptionField;
			}
			set
			{
				this.despatchStatusDescriptionField = value;
				this.RaisePropertyChanged("DespatchStatusDescription");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public DespatchResponseCode DespatchResponseStatus
		{
			get
			{
				return this.despatchResponseStatusField;
			}
			set
			{
				this.despatchResponseStatusField = value;
				this.RaisePropertyChanged("DespatchResponseStatus");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public string DespatchEnvelopeGibResultCode
		{
			get
			{
				return this.despatchEnvelopeGibResultCodeField;
			}
			set
			{
				this.despatchEnvelopeGibResultCodeField = value;
				this.RaisePropertyChanged("DespatchEnvelopeGibResultCode");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public string DespatchEnvelopeGibResultDesc
		{
			get
			{
				return this.despatchEnvelopeGibResultDescField;
			}
			set
			{
				this.despatchEnvelopeGibResultDescField = value;
				this.RaisePropertyChanged("DespatchEnvelopeGibResultDesc");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public bool DespatchCheckControl
		{
			get
			{
				return this.despatchCheckControlField;
			}
			set
			{
				this.despatchCheckControlField = value;
				this.RaisePropertyChanged("DespatchCheckControl");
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
