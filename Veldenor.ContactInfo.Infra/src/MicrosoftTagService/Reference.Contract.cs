#pragma warning disable 1591

namespace Veldenor.ContactInfo.Infra.MicrosoftTagService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SenderFaultReason", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    public enum SenderFaultReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidArgument = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NullOrEmptyArgument = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidFormat = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValueOutOfRange = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Overflow = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiverFaultReason", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    public enum ReceiverFaultReason : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalError = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RuleFailure = 2,
    }
    
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageTypes", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    public enum ImageTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        pdf = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wmf = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpeg = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        png = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tiff = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        tag = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.ws.tag.microsoft.com/ver1", ConfigurationName="MicrosoftTagService.IMIBPContract")]
    public interface IMIBPContract {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateCategory", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateCategoryCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateCategoryUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateCategorySenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateCategoryReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginCreateCategory(UserCredential userCredential, Category category, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateCategory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateCategory", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateCategorySenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateCategoryCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateCategoryUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateCategoryReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginUpdateCategory(UserCredential userCredential, string existingCategoryName, Category category, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateCategory", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateCategorySenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateCategoryCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateCategoryUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateCategoryReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginActivateCategory(UserCredential userCredential, string categoryName, System.AsyncCallback callback, object asyncState);
        
        bool EndActivateCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseCategory", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseCategoryUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseCategorySenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseCategoryCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseCategoryReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginPauseCategory(UserCredential userCredential, string categoryName, System.AsyncCallback callback, object asyncState);
        
        bool EndPauseCategory(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTag", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTagTagFaultFault", Name="TagFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTagUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTagSenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTagCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/CreateTagReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginCreateTag(UserCredential userCredential, string categoryName, Tag tag, System.AsyncCallback callback, object asyncState);
        
        bool EndCreateTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTag", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTagReceiverFaultFault" +
            "", Name="ReceiverFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTagUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTagSenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTagTagFaultFault" +
            "", Name="TagFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/ActivateTagCategoryFaultFault" +
            "", Name="CategoryFault")]
        System.IAsyncResult BeginActivateTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState);
        
        bool EndActivateTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTag", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTagTagFaultFault", Name="TagFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTagUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTagCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTagSenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/PauseTagReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginPauseTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState);
        
        bool EndPauseTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTag", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTagCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTagUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTagTagFaultFault", Name="TagFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTagSenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/DeleteTagReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginDeleteTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteTag(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTag", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTagUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTagCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTagSenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTagTagFaultFault", Name="TagFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/UpdateTagReceiverFaultFault" +
            "", Name="ReceiverFault")]
        System.IAsyncResult BeginUpdateTag(UserCredential userCredential, string categoryName, string existingTagName, Tag tag, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcode", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BarCodeFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeBarCodeFaultFault" +
            "", Name="BarCodeFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeSenderFaultFault" +
            "", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeReceiverFaultFault" +
            "", Name="ReceiverFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetBarcodeTagFaultFault", Name="TagFault")]
        System.IAsyncResult BeginGetBarcode(UserCredential userCredential, string categoryName, string tagName, ImageTypes imageType, float sizeInInches, DecorationType decorationsType, bool isBlackWhite, System.AsyncCallback callback, object asyncState);
        
        byte[] EndGetBarcode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagId", ReplyAction="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SenderFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagIdSenderFaultFault", Name="SenderFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAuthFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagIdUserAuthFaultFault" +
            "", Name="UserAuthFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(CategoryFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagIdCategoryFaultFault" +
            "", Name="CategoryFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ReceiverFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagIdReceiverFaultFault" +
            "", Name="ReceiverFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TagFault), Action="http://www.ws.tag.microsoft.com/ver1/IMIBPContract/GetTagIdTagFaultFault", Name="TagFault")]
        System.IAsyncResult BeginGetTagId(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState);
        
        string EndGetTagId(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
