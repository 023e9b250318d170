using System;


namespace TorveRia.WSAdminFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public class TLcrRateEnum : TEnum {
        
        private TLcrRateEntry[] lcrRatesEntriesField;

        private TLcrRateEntry[] lcrRatesDeletedEntriesField;

        public TLcrRateEntry[] LcrRatesEntries{
            get {
                return this.lcrRatesEntriesField;
            }
            set {
                this.lcrRatesEntriesField = value;
            }
        }

        public TLcrRateEntry[] LcrRatesDeletedEntries{
            get {
                return this.lcrRatesDeletedEntriesField;
            }
            set {
                this.lcrRatesDeletedEntriesField = value;
            }
        }
    }
}
