namespace LorneRex.Database.GIBBilgiServisiReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GIBBilgiServisiReference.GIBBilgiServisiSoap")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface GIBBilgiServisiSoap {
        
        [System.ServiceModel.OperationContractAttribute()]
        ServisHataHeader GercekSahisMukellefMerkezBilgiSorgu(BilgiServisHeader bilgiServisHeader, NoterlikKimlikHeader noterlikKimlikHeader, long tckn, out MerkezBilgiSorguSonuc sonuc);
        
        [System.ServiceModel.OperationContractAttribute()]
        ServisHataHeader TuzelSahisMukellefMerkezBilgiSorgu(BilgiServisHeader bilgiServisHeader, NoterlikKimlikHeader noterlikKimlikHeader, string vkn, out MerkezBilgiSorguSonuc sonuc);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GIBBilgiServisiSoapClient : System.ServiceModel.ClientBase<GIBBilgiServisiSoap>, GIBBilgiServisiSoap {
        
        public GIBBilgiServisiSoapClient() {
        }
        
        public GIBBilgiServisiSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ServisHataHeader GercekSahisMukellefMerkezBilgiSorgu(BilgiServisHeader bilgiServisHeader, NoterlikKimlikHeader noterlikKimlikHeader, long tckn, out MerkezBilgiSorguSonuc sonuc) {
            return base.Channel.GercekSahisMukellefMerkezBilgiSorgu(bilgiServisHeader, noterlikKimlikHeader, tckn, out sonuc);
        }
        
        public ServisHataHeader TuzelSahisMukellefMerkezBilgiSorgu(BilgiServisHeader bilgiServisHeader, NoterlikKimlikHeader noterlikKimlikHeader, string vkn, out MerkezBilgiSorguSonuc sonuc) {
            return base.Channel.TuzelSahisMukellefMerkezBilgiSorgu(bilgiServisHeader, noterlikKimlikHeader, vkn, out sonuc);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class BilgiServisHeader {
        
        private NPSIslemTipi islemTipiField;
        
        private ProgramAdi programField;
        
        private long nPSBelgeNOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public NPSIslemTipi IslemTipi {
            get {
                return this.islemTipiField;
            }
            set {
                this.islemTipiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ProgramAdi Program {
            get {
                return this.programField;
            }
            set {
                this.programField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public long NPSBelgeNO {
            get {
                return this.nPSBelgeNOField;
            }
            set {
                this.nPSBelgeNOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NoterlikKimlikHeader {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MerkezBilgiSorguSonuc {
        
        private int sonucKodField;
        
        private string sonucAciklamaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int SonucKod {
            get {
                return this.sonucKodField;
            }
            set {
                this.sonucKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SonucAciklama {
            get {
                return this.sonucAciklamaField;
            }
            set {
                this.sonucAciklamaField = value;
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
    public enum NPSIslemTipi {
        
        /// <remarks/>
        DefterOnayi,
    }
    
}
