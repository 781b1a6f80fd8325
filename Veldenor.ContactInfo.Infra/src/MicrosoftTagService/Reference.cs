namespace Veldenor.ContactInfo.Infra.MicrosoftTagService {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// <para xml:space="preserve">Represents the possible reasons for a category service fault.</para><para xml:space="preserve">&lt;br /&gt;&lt;br /&gt;</para><para xml:space="preserve">For more information, see Error Handling in Microsoft Tag (http://go.microsoft.com/fwlink/?LinkID=259293&amp;amp;clcid=0x409).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CategoryFaultReason", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    public enum CategoryFaultReason : int {
        
        /// <summary>
        /// <para xml:space="preserve">The error returned does not match any of the others in this enumeration.</para>
        /// </summary>
        [EnumMemberAttribute()]
        Unspecified = 0,
        
        /// <summary>
        /// <para xml:space="preserve">The category already exists.</para>
        /// </summary>
        [EnumMemberAttribute()]
        DuplicateName = 1,
        
        /// <summary>
        /// <para xml:space="preserve">The category does not exist.</para>
        /// </summary>
        [EnumMemberAttribute()]
        NotFound = 2,
        
        /// <summary>
        /// <para xml:space="preserve">The status of the category is not valid.</para>
        /// </summary>
        [EnumMemberAttribute()]
        InvalidStatus = 3,
        
        /// <summary>
        /// <para xml:space="preserve">The category is blocked from modifications.</para>
        /// </summary>
        [EnumMemberAttribute()]
        Blocked = 4,
        
        /// <summary>
        /// <para xml:space="preserve">The cascading delete is disabled for the specified category.</para>
        /// </summary>
        [EnumMemberAttribute()]
        CascadeDelete = 5,
        
        /// <summary>
        /// <para xml:space="preserve">You cannot remove a default category unless you select Cascade Delete. </para>
        /// <para xml:space="preserve"></para>
        /// <para xml:space="preserve">For more information, see the OnDelete(http://msdn.microsoft.com/en-us/library/microsoft.tag.ms.services.bl.category.ondelete.aspx) method of the Category class.</para>
        /// </summary>
        [EnumMemberAttribute()]
        DefaultCategoryDelete = 6,
        
        /// <summary>
        /// <para xml:space="preserve">Range search is currently not supported in SearchTag and transaction statistics API call.</para><para xml:space="preserve">&lt;br /&gt;&lt;br /&gt;</para><para xml:space="preserve">For more information, see Running queries using SearchTagAsync API call in Microsoft Tag (http://go.microsoft.com/fwlink/?LinkID=259310&amp;amp;clcid=0x409)</para>
        /// </summary>
        [EnumMemberAttribute()]
        RangeSearchNotSupported = 7,
    }
    
    /// <summary>
    /// <para xml:space="preserve">Represents the possible status conditions of a category.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CategoryStatus", Namespace="http://www.ws.tag.microsoft.com/ver1")]
    public enum CategoryStatus : int {
        
        /// <summary>
        /// <para xml:space="preserve">CPM is actively being paid on any new tags under the category.</para>
        /// </summary>
        [EnumMemberAttribute()]
        Active = 0,
        
        /// <summary>
        /// <para xml:space="preserve">CPM is no longer being paid on tags under the category.</para>
        /// </summary>
        [EnumMemberAttribute()]
        Paused = 1,
    }

	/// <summary>
	/// <para xml:space="preserve">Represents the possible reasons for a Barcode service fault. </para><para xml:space="preserve"></para><para xml:space="preserve">For more information, see Error Handling in Microsoft Tag(http://go.microsoft.com/fwlink/?LinkID=259293&amp;amp;clcid=0x409).</para>
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="BarCodeFaultReason", Namespace="http://www.ws.tag.microsoft.com/ver1")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public enum BarCodeFaultReason : int {
        
		/// <summary>
		/// <para xml:space="preserve">The error returned doesn't match any of the others in this enumeration.</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			Unspecified = 0,
        
		/// <summary>
		/// <para xml:space="preserve">The Developer Key doesn't have the correct feature permissions.</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			InsufficientFeaturePermission = 1,
        
		/// <summary>
		/// <para xml:space="preserve">An error occurred during the barcode generating process.</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			ImageGenerationFail = 2,
        
		/// <summary>
		/// <para xml:space="preserve">The number of barcodes being generated exceeds the maximum allowed (See http://go.microsoft.com/fwlink/?LinkId=198964&amp;clcid=0x409)</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			Overflow = 3,
        
		/// <summary>
		/// <para xml:space="preserve">At least one barcode parameter is incorrect. </para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			IncorrectFormat = 4,
        
		/// <summary>
		/// <para xml:space="preserve">Generation of a four row barcode in black and white is not allowed.</para><para xml:space="preserve">&lt;br /&gt;&lt;br /&gt;</para><para xml:space="preserve">For more information about barcodes, see Generating Barcodes in Microsoft Tag(http://go.microsoft.com/fwlink/?LinkID=259300&amp;amp;clcid=0x409).</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			BlackAndWhiteFourRowBarcodeNotAllowed = 5,
	}

	/// <summary>
	/// <para xml:space="preserve">Identifies the types of images that can be supplied.</para><para xml:space="preserve">&lt;br /&gt;&lt;br /&gt;</para><para xml:space="preserve">For more information about the location of images in Microsoft Tag, see  </para><para xml:space="preserve">Image Locations in Microsoft Tag(http://go.microsoft.com/fwlink/?LinkId=246016&amp;clcid=0x409).</para><para xml:space="preserve">For more information about retrieving barcodes, see the GetBarcode</para><para xml:space="preserve">API call.</para>
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="DecorationType", Namespace="http://www.ws.tag.microsoft.com/ver1")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public enum DecorationType : int {
        
		/// <summary>
		/// <para xml:space="preserve">No decoration.</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			HCCBRP_DECORATION_NONE = 0,
        
		/// <summary>
		/// <para xml:space="preserve">The image labeled as Download. </para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			HCCBRP_DECORATION_DOWNLOAD = 3,
        
		/// <summary>
		/// <para xml:space="preserve">"Dot" image.</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			HCCBENCODEFLAG_STYLIZED = 19,
        
		/// <summary>
		/// <para xml:space="preserve">Valid only for non-kanji tags as prescribed in (go.microsoft.com/fwlink/?LinkId=246017&amp;clcid=0x409).</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			HCCBRP_DECORATION_FRAMEPLAIN = 8,
        
		/// <summary>
		/// <para xml:space="preserve">The Microsoft Tag.</para>
		/// </summary>
		[System.Runtime.Serialization.EnumMemberAttribute()]
			HCCBRP_DECORATION_TEXT = 32,
	}
}
