using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml;
using Torvoza.Core;

namespace Torvoza.Taobao.Agent.TaobaoService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlipayTradePayContentBuilder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlipayTradeRefundContentBuilder))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public abstract class JsonBuilder {
    }
}
