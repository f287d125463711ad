using System.Data;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Xml.Serialization.XmlRootAttribute("TagCloud", Namespace="Calnodor", IsNullable=true)]
public partial class TagCloud : System.Data.DataSet {
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="GetTagInfo", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class GetTagInfoRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Tag;
    
    public GetTagInfoRequest() {
    }
    
    public GetTagInfoRequest(string Tag) {
        this.Tag = Tag;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="GetTagInfoResponse", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class GetTagInfoResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public TagInfo GetTagInfoResult;
    
    public GetTagInfoResponse() {
    }
    
    public GetTagInfoResponse(TagInfo GetTagInfoResult) {
        this.GetTagInfoResult = GetTagInfoResult;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="GetTagCloudDate", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class GetTagCloudDateRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    public System.DateTime StartDate;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=1)]
    public System.DateTime EndDate;
    
    public GetTagCloudDateRequest() {
    }
    
    public GetTagCloudDateRequest(System.DateTime StartDate, System.DateTime EndDate) {
        this.StartDate = StartDate;
        this.EndDate = EndDate;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="GetTagCloudDateResponse", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class GetTagCloudDateResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public TagCloud GetTagCloudDateResult;
    
    public GetTagCloudDateResponse() {
    }
    
    public GetTagCloudDateResponse(TagCloud GetTagCloudDateResult) {
        this.GetTagCloudDateResult = GetTagCloudDateResult;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="GetTagCloudName", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class GetTagCloudNameRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Tag;
    
    public GetTagCloudNameRequest() {
    }
    
    public GetTagCloudNameRequest(string Tag) {
        this.Tag = Tag;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="GetTagCloudNameResponse", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class GetTagCloudNameResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public System.Data.DataSet GetTagCloudNameResult;
    
    public GetTagCloudNameResponse() {
    }
    
    public GetTagCloudNameResponse(System.Data.DataSet GetTagCloudNameResult) {
        this.GetTagCloudNameResult = GetTagCloudNameResult;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="AddTag", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AddTagRequest {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Tag;
    
    public AddTagRequest() {
    }
    
    public AddTagRequest(string Tag) {
        this.Tag = Tag;
    }
}

// Class(es) for message using wrapper element(s)
[System.ServiceModel.MessageContractAttribute(WrapperName="AddTagResponse", WrapperNamespace="Calnodor", IsWrapped=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AddTagResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="Calnodor", Order=0)]
    public bool AddTagResult;
    
    public AddTagResponse() {
    }
    
    public AddTagResponse(bool AddTagResult) {
        this.AddTagResult = AddTagResult;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="Calnodor", ConfigurationName="IKnowledgeService")]
public interface IKnowledgeService {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class KnowledgeServiceClient : System.ServiceModel.ClientBase<IKnowledgeService>, IKnowledgeService {
    
    public KnowledgeServiceClient() {
    }
    
    public KnowledgeServiceClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public KnowledgeServiceClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public KnowledgeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public KnowledgeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.30")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="Calnodor")]
public class TagInfo {
    
    private System.DateTime firstUsageField;
    
    private bool firstUsageFieldSpecified;
    
    private System.DateTime latestUsageField;
    
    private bool latestUsageFieldSpecified;

    private string nameField;
    
    private int usageField;
    
    private bool usageFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public System.DateTime FirstUsage {
        get {
            return this.firstUsageField;
        }
        set {
            this.firstUsageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FirstUsageSpecified {
        get {
            return this.firstUsageFieldSpecified;
        }
        set {
            this.firstUsageFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime LatestUsage {
        get {
            return this.latestUsageField;
        }
        set {
            this.latestUsageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestUsageSpecified {
        get {
            return this.latestUsageFieldSpecified;
        }
        set {
            this.latestUsageFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public int Usage {
        get {
            return this.usageField;
        }
        set {
            this.usageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UsageSpecified {
        get {
            return this.usageFieldSpecified;
        }
        set {
            this.usageFieldSpecified = value;
        }
    }
}
