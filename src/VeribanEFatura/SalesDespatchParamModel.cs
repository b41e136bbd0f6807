using System.Xml.Serialization;

namespace LorneRex.Database.VeribanEFatura
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
	public class SalesDespatchParamModel : DespatchParamModelBase
	{

		private string filter_envelope_date_fromField;

		private string filter_envelope_date_toField;

		private byte? filter_document_state_typeField;

		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public string filter_envelope_date_from
		{
			get
			{
				return this.filter_envelope_date_fromField;
			}
			set
			{
				this.filter_envelope_date_fromField = value;
				this.RaisePropertyChanged("filter_envelope_date_from");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public string filter_envelope_date_to
		{
			get
			{
				return this.filter_envelope_date_toField;
			}
			set
			{
				this.filter_envelope_date_toField = value;
				this.RaisePropertyChanged("filter_envelope_date_to");
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
		public byte? filter_document_state_type
		{
			get
			{
				return this.filter_document_state_typeField;
			}
			set
			{
				this.filter_document_state_typeField = value;
				this.RaisePropertyChanged("filter_document_state_type");
			}
		}
	}
}
