namespace Torvoza.Fgs.Agent.RegentReportService {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum RightType {
        
        /// <remarks/>
        Packing,
    }
}
