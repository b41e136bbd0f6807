using System;
using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public class ActivationEnvelope : System.ComponentModel.INotifyPropertyChanged
	{

		private bool isChildBranchAccountField;

		private bool deActivationAccessStateField;

		private byte accountActivationStateField;

		private string currentUserAccountGBAliasField;

		private string currentUserAccountPKAliasField;

		private ActivationInfoEnvelope[] listField;


		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public bool IsChildBranchAccount
		{
			get
			{
				return this.isChildBranchAccountField;
			}
			set
			{
				this.isChildBranchAccountField = value;
				this.RaisePropertyChanged("IsChildBranchAccount");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public bool DeActivationAccessState
		{
			get
			{
				return this.deActivationAccessStateField;
			}
			set
			{
				this.deActivationAccessStateField = value;
				this.RaisePropertyChanged("DeActivationAccessState");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public byte AccountActivationState
		{
			get
			{
				return this.accountActivationStateField;
			}
			set
			{
				this.accountActivationStateField = value;
				this.RaisePropertyChanged("AccountActivationState");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string CurrentUserAccountGBAlias
		{
			get
			{
				return this.currentUserAccountGBAliasField;
			}
			set
			{
				this.currentUserAccountGBAliasField = value;
				this.RaisePropertyChanged("CurrentUserAccountGBAlias");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public string CurrentUserAccountPKAlias
		{
			get
			{
				return this.currentUserAccountPKAliasField;
			}
			set
			{
				this.currentUserAccountPKAliasField = value;
				this.RaisePropertyChanged("CurrentUserAccountPKAlias");
			}
		}

		[System.Xml.Serialization.XmlArrayAttribute(Order = 5)]
		public ActivationInfoEnvelope[] List
		{
			get
			{
				return this.listField;
			}
			set
			{
				this.listField = value;
				this.RaisePropertyChanged("List");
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

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public class ActivationInfoEnvelope : System.ComponentModel.INotifyPropertyChanged
	{

		private System.Guid uniqueIdField;

		private System.Guid userAccountUniqueIdField;

		private string envelopeNumberField;

		private string envelopeTimeField;

		private byte systemTypeField;

		private byte activateSystemField;

		private byte envelopeTypeField;

		private string userAccountGBAliasField;

		private string userAccountPKAliasField;

		private byte envelopeTransferStatusField;

		private string gibResultDescriptionField;

		private byte userAccountEnvelopesTypeField;

		private byte? registerAliasAccessTypeField;

		private string envelopeGIBCodeField;

		private string gibActivationDayField;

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
		public System.Guid UserAccountUniqueId
		{
			get
			{
				return this.userAccountUniqueIdField;
			}
			set
			{
				this.userAccountUniqueIdField = value;
				this.RaisePropertyChanged("UserAccountUniqueId");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public string EnvelopeNumber
		{
			get
			{
				return this.envelopeNumberField;
			}
			set
			{
				this.envelopeNumberField = value;
				this.RaisePropertyChanged("EnvelopeNumber");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
		public string EnvelopeTime
		{
			get
			{
				return this.envelopeTimeField;
			}
			set
			{
				this.envelopeTimeField = value;
				this.RaisePropertyChanged("EnvelopeTime");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public byte SystemType
		{
			get
			{
				return this.systemTypeField;
			}
			set
			{
				this.systemTypeField = value;
				this.RaisePropertyChanged("SystemType");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
		public byte ActivateSystem
		{
			get
			{
				return this.activateSystemField;
			}
			set
			{
				this.activateSystemField = value;
				this.RaisePropertyChanged("ActivateSystem");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public byte EnvelopeType
		{
			get
			{
				return this.envelopeTypeField;
			}
			set
			{
				this.envelopeTypeField = value;
				this.RaisePropertyChanged("EnvelopeType");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public string UserAccountGBAlias
		{
			get
			{
				return this.userAccountGBAliasField;
			}
			set
			{
				this.userAccountGBAliasField = value;
				this.RaisePropertyChanged("UserAccountGBAlias");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public string UserAccountPKAlias
		{
			get
			{
				return this.userAccountPKAliasField;
			}
			set
			{
				this.userAccountPKAliasField = value;
				this.RaisePropertyChanged("UserAccountPKAlias");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
		public byte EnvelopeTransferStatus
		{
			get
			{
				return this.envelopeTransferStatusField;
			}
			set
			{
				this.envelopeTransferStatusField = value;
				this.RaisePropertyChanged("EnvelopeTransferStatus");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
		public string GibResultDescription
		{
			get
			{
				return this.gibResultDescriptionField;
			}
			set
			{
				this.gibResultDescriptionField = value;
				this.RaisePropertyChanged("GibResultDescription");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
		public byte UserAccountEnvelopesType
		{
			get
			{
				return this.userAccountEnvelopesTypeField;
			}
			set
			{
				this.userAccountEnvelopesTypeField = value;
				this.RaisePropertyChanged("UserAccountEnvelopesType");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
		public byte? RegisterAliasAccessType
		{
			get
			{
				return this.registerAliasAccessTypeField;
			}
			set
			{
				this.registerAliasAccessTypeField = value;
				this.RaisePropertyChanged("RegisterAliasAccessType");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
		public string EnvelopeGIBCode
		{
			get
			{
				return this.envelopeGIBCodeField;
			}
			set
			{
				this.envelopeGIBCodeField = value;
				this.RaisePropertyChanged("EnvelopeGIBCode");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
		public string GibActivationDay
		{
			get
			{
				return this.gibActivationDayField;
			}
			set
			{
				this.gibActivationDayField = value;
				this.RaisePropertyChanged("GibActivationDay");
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
