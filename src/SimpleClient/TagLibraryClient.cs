using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using Calnodor;


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class TagLibraryClient : System.ServiceModel.ClientBase<ITagLibrary>, ITagLibrary {
    
    public TagLibraryClient() {
    }
    
    public TagLibraryClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public TagLibraryClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public TagLibraryClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public TagLibraryClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    GetTagInfoResponse ITagLibrary.GetTagInfo(GetTagInfoRequest request) {
        return base.Channel.GetTagInfo(request);
    }
    
    public TagInfo GetTagInfo(string Tag) {
        GetTagInfoRequest inValue = new GetTagInfoRequest();
        inValue.Tag = Tag;
        GetTagInfoResponse retVal = ((ITagLibrary)(this)).GetTagInfo(inValue);
        return retVal.GetTagInfoResult;
    }
    
    GetTagCloudDateResponse ITagLibrary.GetTagCloudDate(GetTagCloudDateRequest request) {
        return base.Channel.GetTagCloudDate(request);
    }
    
    public TagCloud GetTagCloudDate(System.DateTime StartDate, System.DateTime EndDate) {
        GetTagCloudDateRequest inValue = new GetTagCloudDateRequest();
        inValue.StartDate = StartDate;
        inValue.EndDate = EndDate;
        GetTagCloudDateResponse retVal = ((ITagLibrary)(this)).GetTagCloudDate(inValue);
        return retVal.GetTagCloudDateResult;
    }
    
    GetTagCloudNameResponse ITagLibrary.GetTagCloudName(GetTagCloudNameRequest request) {
        return base.Channel.GetTagCloudName(request);
    }
    
    public System.Data.DataSet GetTagCloudName(string Tag) {
        GetTagCloudNameRequest inValue = new GetTagCloudNameRequest();
        inValue.Tag = Tag;
        GetTagCloudNameResponse retVal = ((ITagLibrary)(this)).GetTagCloudName(inValue);
        return retVal.GetTagCloudNameResult;
    }
    
    AddTagResponse ITagLibrary.AddTag(AddTagRequest request) {
        return base.Channel.AddTag(request);
    }
    
    public bool AddTag(string Tag) {
        AddTagRequest inValue = new AddTagRequest();
        inValue.Tag = Tag;
        AddTagResponse retVal = ((ITagLibrary)(this)).AddTag(inValue);
        return retVal.AddTagResult;
    }
}

namespace SimpleClient
{
    public delegate void TestMethod(TagLibraryClient Library);
}

namespace Calnodor
{
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public class TagInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime FirstUsageField;
        
        private System.DateTime LatestUsageField;
        
        private string NameField;
        
        private int UsageField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FirstUsage {
            get {
                return this.FirstUsageField;
            }
            set {
                this.FirstUsageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LatestUsage {
            get {
                return this.LatestUsageField;
            }
            set {
                this.LatestUsageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Usage {
            get {
                return this.UsageField;
            }
            set {
                this.UsageField = value;
            }
        }
    }
}

namespace Calnodor
{
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public class GetTagCloudDateResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

namespace Calnodor
{
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public class ExceptionInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int FaultIdField;
        
        private ExceptionSource SourceField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FaultId {
            get {
                return this.FaultIdField;
            }
            set {
                this.FaultIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExceptionSource Source {
            get {
                return this.SourceField;
            }
            set {
                this.SourceField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum ExceptionSource : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Argument = 0,
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="Calnodor", ConfigurationName="ITagLibrary")]
public interface ITagLibrary {
    
    [System.ServiceModel.OperationContractAttribute(Action="Calnodor/ITagLibrary/GetTagInfo", ReplyAction="Calnodor/ITagLibrary/GetTagInfoResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(Calnodor.ExceptionInfo), Action="Calnodor/ITagLibrary/GetTagInfoExceptionInfoFault", Name="ExceptionInfo")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    GetTagInfoResponse GetTagInfo(GetTagInfoRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="Calnodor/ITagLibrary/GetTagCloudDate", ReplyAction="Calnodor/ITagLibrary/GetTagCloudDateResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(Calnodor.ExceptionInfo), Action="Calnodor/ITagLibrary/GetTagCloudDateExceptionInfoFault", Name="ExceptionInfo")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    GetTagCloudDateResponse GetTagCloudDate(GetTagCloudDateRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="Calnodor/ITagLibrary/GetTagCloudName", ReplyAction="Calnodor/ITagLibrary/GetTagCloudNameResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(Calnodor.ExceptionInfo), Action="Calnodor/ITagLibrary/GetTagCloudNameExceptionInfoFault", Name="ExceptionInfo")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    GetTagCloudNameResponse GetTagCloudName(GetTagCloudNameRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="Calnodor/ITagLibrary/AddTag", ReplyAction="Calnodor/ITagLibrary/AddTagResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(Calnodor.ExceptionInfo), Action="Calnodor/ITagLibrary/AddTagExceptionInfoFault", Name="ExceptionInfo")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    AddTagResponse AddTag(AddTagRequest request);
}
