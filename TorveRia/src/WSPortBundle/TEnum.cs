namespace TorveRia.WSPortBundle {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPortBundleParameterEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPortEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPortNumberRangeEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPortParameterEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPublishedItemEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TRoutedNumberEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TTimeSliceEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPortBundleEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TProviderProfileEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TNumberProfileEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPortBundleLineOutNumReplEnum))]
    public class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
