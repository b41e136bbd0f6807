namespace LorneRex.Database.KDSService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="KDSService.ServiceSoap")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute()]
        ServisHataHeader DisKullaniciKimlikDogrula2(DisKullaniciKimlik kimlik, NPSIslemTipi islemTipi, Zaman zaman, out long NPSBELGENO);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ServisHataHeader DisKullaniciKimlikDogrula2(DisKullaniciKimlik kimlik, NPSIslemTipi islemTipi, Zaman zaman, out long NPSBELGENO) {
            return base.Channel.DisKullaniciKimlikDogrula2(kimlik, islemTipi, zaman, out NPSBELGENO);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DisKullaniciKimlik {
        
        private ProgramAdi programAdiField;
        
        private string kimlikNOField;
        
        private KimlikNOTipi kimlikNOTipiField;
        
        private DisKullaniciTipi disKullaniciTipiField;
        
        private string sifreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProgramAdi ProgramAdi {
            get {
                return this.programAdiField;
            }
            set {
                this.programAdiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string KimlikNO {
            get {
                return this.kimlikNOField;
            }
            set {
                this.kimlikNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public KimlikNOTipi KimlikNOTipi {
            get {
                return this.kimlikNOTipiField;
            }
            set {
                this.kimlikNOTipiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public DisKullaniciTipi DisKullaniciTipi {
            get {
                return this.disKullaniciTipiField;
            }
            set {
                this.disKullaniciTipiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Sifre {
            get {
                return this.sifreField;
            }
            set {
                this.sifreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Zaman {
        
        private int yilField;
        
        private int ayField;
        
        private int gunField;
        
        private int saatField;
        
        private int dakikaField;
        
        private int saniyeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Yil {
            get {
                return this.yilField;
            }
            set {
                this.yilField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Ay {
            get {
                return this.ayField;
            }
            set {
                this.ayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Gun {
            get {
                return this.gunField;
            }
            set {
                this.gunField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Saat {
            get {
                return this.saatField;
            }
            set {
                this.saatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Dakika {
            get {
                return this.dakikaField;
            }
            set {
                this.dakikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Saniye {
            get {
                return this.saniyeField;
            }
            set {
                this.saniyeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServisHataHeader {
        
        private ServisHata servisHataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ServisHata ServisHata {
            get {
                return this.servisHataField;
            }
            set {
                this.servisHataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServisHata {
        
        private string kodField;
        
        private string mesajField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Mesaj {
            get {
                return this.mesajField;
            }
            set {
                this.mesajField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ProgramAdi {
        
        /// <remarks/>
        NBS,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum KimlikNOTipi {
        
        /// <remarks/>
        TCKN,
        
        /// <remarks/>
        VKN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DisKullaniciTipi {
        
        /// <remarks/>
        MaliMusavir,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum NPSIslemTipi {
        
        /// <remarks/>
        DefterOnayi,
    }
    
}
