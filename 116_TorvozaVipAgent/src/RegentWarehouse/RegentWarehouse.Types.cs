namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum BackUpMonth {
        
        /// <remarks/>
        Day = 10,
        
        /// <remarks/>
        Week = 20,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum BackUpType {
        
        /// <remarks/>
        Day = 10,
        
        /// <remarks/>
        Week = 20,
        
        /// <remarks/>
        Month = 30,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum BackUpWeek {
        
        /// <remarks/>
        Week1 = 10,
        
        /// <remarks/>
        Week2 = 20,
        
        /// <remarks/>
        Week3 = 30,
        
        /// <remarks/>
        Week4 = 40,
        
        /// <remarks/>
        WeekEnd = 50,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ObjectState {
        
        /// <remarks/>
        Idle,
        
        /// <remarks/>
        Select,
        
        /// <remarks/>
        Insert,
        
        /// <remarks/>
        Update,
    }
    }
