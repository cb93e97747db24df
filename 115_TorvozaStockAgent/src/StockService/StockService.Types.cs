namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum OrderType {
        
        /// <remarks/>
        Kob,
        
        /// <remarks/>
        Shop,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum PdStockBillType {
        
        /// <remarks/>
        PdStock,
    }
    }
