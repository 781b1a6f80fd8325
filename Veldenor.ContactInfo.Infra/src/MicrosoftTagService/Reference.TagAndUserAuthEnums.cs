namespace Veldenor.ContactInfo.Infra.MicrosoftTagService {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TagFaultReason", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TagFaultReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateName = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidStatus = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Blocked = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Frozen = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FourRowBarcodeLimitExceed = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidTagType = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DatesConflict = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PropertyUpdateNotAllowed = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RangeSearchNotSupported = 11,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TagStatus", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TagStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UserAuthFaultReason", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UserAuthFaultReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticationFailed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InactiveUser = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PremiumTagCreationDenied = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsufficientFeaturePermission = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidFeaturePermission = 5,
    }
}
