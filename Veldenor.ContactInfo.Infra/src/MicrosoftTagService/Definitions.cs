using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Veldenor.ContactInfo.Infra.MicrosoftTagService
{
    [DataContract(Name = "UserCredential", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public partial class UserCredential : INotifyPropertyChanged
    {
        private string AccessTokenField;

        [DataMember(IsRequired = true)]
        public string AccessToken
        {
            get { return AccessTokenField; }
            set
            {
                if (!object.ReferenceEquals(AccessTokenField, value))
                {
                    AccessTokenField = value;
                    RaisePropertyChanged("AccessToken");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [DataContract(Name = "Category", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class Category : INotifyPropertyChanged
    {
        private string NameField;
        private DateTime UTCStartDateField;
        private DateTime? UTCEndDateField;
        private CategoryStatus CategoryStatusField;

        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return NameField; }
            set
            {
                if (!object.ReferenceEquals(NameField, value))
                {
                    NameField = value;
                    RaisePropertyChanged("Name");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public DateTime UTCStartDate
        {
            get { return UTCStartDateField; }
            set
            {
                if (!UTCStartDateField.Equals(value))
                {
                    UTCStartDateField = value;
                    RaisePropertyChanged("UTCStartDate");
                }
            }
        }

        [DataMember(Order = 2)]
        public DateTime? UTCEndDate
        {
            get { return UTCEndDateField; }
            set
            {
                if (!UTCEndDateField.Equals(value))
                {
                    UTCEndDateField = value;
                    RaisePropertyChanged("UTCEndDate");
                }
            }
        }

        [DataMember(Order = 3)]
        public CategoryStatus CategoryStatus
        {
            get { return CategoryStatusField; }
            set
            {
                if (!CategoryStatusField.Equals(value))
                {
                    CategoryStatusField = value;
                    RaisePropertyChanged("CategoryStatus");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SenderFault", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    public partial class SenderFault : INotifyPropertyChanged
    {
        private string ErrorMessageField;
        private SenderFaultReason ReasonField;

        [DataMember(IsRequired = true)]
        public string ErrorMessage
        {
            get { return ErrorMessageField; }
            set
            {
                if (!object.ReferenceEquals(ErrorMessageField, value))
                {
                    ErrorMessageField = value;
                    RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public SenderFaultReason Reason
        {
            get { return ReasonField; }
            set
            {
                if (!ReasonField.Equals(value))
                {
                    ReasonField = value;
                    RaisePropertyChanged("Reason");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "UserAuthFault", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class UserAuthFault : INotifyPropertyChanged
    {
        private string ErrorMessageField;
        private UserAuthFaultReason ReasonField;

        [DataMember(IsRequired = true)]
        public string ErrorMessage
        {
            get { return ErrorMessageField; }
            set
            {
                if (!object.ReferenceEquals(ErrorMessageField, value))
                {
                    ErrorMessageField = value;
                    RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public UserAuthFaultReason Reason
        {
            get { return ReasonField; }
            set
            {
                if (!ReasonField.Equals(value))
                {
                    ReasonField = value;
                    RaisePropertyChanged("Reason");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DebuggerStepThrough]
    [DataContract(Name = "ReceiverFault", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ReceiverFault : INotifyPropertyChanged
    {
        private string ErrorMessageField;
        private ReceiverFaultReason ReasonField;

        [DataMember(IsRequired = true)]
        public string ErrorMessage
        {
            get { return ErrorMessageField; }
            set
            {
                if (!object.ReferenceEquals(ErrorMessageField, value))
                {
                    ErrorMessageField = value;
                    RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public ReceiverFaultReason Reason
        {
            get { return ReasonField; }
            set
            {
                if (!ReasonField.Equals(value))
                {
                    ReasonField = value;
                    RaisePropertyChanged("Reason");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "CategoryFault", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class CategoryFault : INotifyPropertyChanged
    {
        private string ErrorMessageField;
        private CategoryFaultReason ReasonField;

        [DataMember(IsRequired = true)]
        public string ErrorMessage
        {
            get { return ErrorMessageField; }
            set
            {
                if (!object.ReferenceEquals(ErrorMessageField, value))
                {
                    ErrorMessageField = value;
                    RaisePropertyChanged("ErrorMessage");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public CategoryFaultReason Reason
        {
            get { return ReasonField; }
            set
            {
                if (!ReasonField.Equals(value))
                {
                    ReasonField = value;
                    RaisePropertyChanged("Reason");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "TagFault", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TagFault
    {
    }

    [DataContract(Name = "BarCodeFault", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BarCodeFault
    {
    }

    [KnownType(typeof(DialerTag))]
    [DebuggerStepThrough]
    [KnownType(typeof(URITag))]
    [KnownType(typeof(FreeTextTag))]
    [DataContract(Name = "Tag", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [KnownType(typeof(VCardTag))]
    public partial class Tag : INotifyPropertyChanged
    {
        private string TitleField;
        private string InteractionNoteField;
        private TagStatus StatusField;
        private ImageTypes TypesField;
        private DateTime UTCStartDateField;
        private DateTime? UTCEndDateField;

        [DataMember(IsRequired = true)]
        public string Title
        {
            get { return TitleField; }
            set
            {
                if (!object.ReferenceEquals(TitleField, value))
                {
                    TitleField = value;
                    RaisePropertyChanged("Title");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 1)]
        public string InteractionNote
        {
            get { return InteractionNoteField; }
            set
            {
                if (!object.ReferenceEquals(InteractionNoteField, value))
                {
                    InteractionNoteField = value;
                    RaisePropertyChanged("InteractionNote");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public TagStatus Status
        {
            get { return StatusField; }
            set
            {
                if (!StatusField.Equals(value))
                {
                    StatusField = value;
                    RaisePropertyChanged("Status");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public ImageTypes Types
        {
            get { return TypesField; }
            set
            {
                if (!TypesField.Equals(value))
                {
                    TypesField = value;
                    RaisePropertyChanged("Types");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public DateTime UTCStartDate
        {
            get { return UTCStartDateField; }
            set
            {
                if (!UTCStartDateField.Equals(value))
                {
                    UTCStartDateField = value;
                    RaisePropertyChanged("UTCStartDate");
                }
            }
        }

        [DataMember(Order = 5)]
        public DateTime? UTCEndDate
        {
            get { return UTCEndDateField; }
            set
            {
                if (!UTCEndDateField.Equals(value))
                {
                    UTCEndDateField = value;
                    RaisePropertyChanged("UTCEndDate");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [DataContract(Name = "DialerTag", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public partial class DialerTag : Tag
    {
        private string PhoneNumberField;
        private string PasswordField;

        [DataMember(IsRequired = true)]
        public string PhoneNumber
        {
            get { return PhoneNumberField; }
            set
            {
                if (!object.ReferenceEquals(PhoneNumberField, value))
                {
                    PhoneNumberField = value;
                    RaisePropertyChanged("PhoneNumber");
                }
            }
        }

        [DataMember(Order = 1)]
        public string Password
        {
            get { return PasswordField; }
            set
            {
                if (!object.ReferenceEquals(PasswordField, value))
                {
                    PasswordField = value;
                    RaisePropertyChanged("Password");
                }
            }
        }
    }

    [DataContract(Name = "URITag", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public partial class URITag : Tag
    {
        private string MedFiUrlField;

        [DataMember(IsRequired = true)]
        public string MedFiUrl
        {
            get { return MedFiUrlField; }
            set
            {
                if (!object.ReferenceEquals(MedFiUrlField, value))
                {
                    MedFiUrlField = value;
                    RaisePropertyChanged("MedFiUrl");
                }
            }
        }
    }

    [DataContract(Name = "FreeTextTag", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public partial class FreeTextTag : Tag
    {
        private string FreeTextField;
        private string PasswordField;

        [DataMember(IsRequired = true)]
        public string FreeText
        {
            get { return FreeTextField; }
            set
            {
                if (!object.ReferenceEquals(FreeTextField, value))
                {
                    FreeTextField = value;
                    RaisePropertyChanged("FreeText");
                }
            }
        }

        [DataMember]
        public string Password
        {
            get { return PasswordField; }
            set
            {
                if (!object.ReferenceEquals(PasswordField, value))
                {
                    PasswordField = value;
                    RaisePropertyChanged("Password");
                }
            }
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "VCardTag", Namespace = "http://www.ws.tag.microsoft.com/ver1")]
    public partial class VCardTag : Tag
    {
        private bool HasFileField;
        private byte[] VcfDataField;
        private string FirstNameField;
        private string LastNameField;
        private string EmailField;
        private string CompanyField;
        private string WorkPhoneField;
        private string MobilePhoneField;
        private string FaxField;
        private string StreetField;
        private string CityField;
        private string StateField;
        private string ZipField;
        private string CountryField;
        private string WebPageField;
        private string PasswordField;
        private string HomePhoneField;
        private string DepartmentField;
        private string JobTitleField;
        private string IMAddressField;

        [DataMember(IsRequired = true)]
        public bool HasFile
        {
            get { return HasFileField; }
            set
            {
                if (!HasFileField.Equals(value))
                {
                    HasFileField = value;
                    RaisePropertyChanged("HasFile");
                }
            }
        }

        [DataMember]
        public byte[] VcfData
        {
            get { return VcfDataField; }
            set
            {
                if (!object.ReferenceEquals(VcfDataField, value))
                {
                    VcfDataField = value;
                    RaisePropertyChanged("VcfData");
                }
            }
        }

        [DataMember(Order = 2)]
        public string FirstName
        {
            get { return FirstNameField; }
            set
            {
                if (!object.ReferenceEquals(FirstNameField, value))
                {
                    FirstNameField = value;
                    RaisePropertyChanged("FirstName");
                }
            }
        }

        [DataMember(Order = 3)]
        public string LastName
        {
            get { return LastNameField; }
            set
            {
                if (!object.ReferenceEquals(LastNameField, value))
                {
                    LastNameField = value;
                    RaisePropertyChanged("LastName");
                }
            }
        }

        [DataMember(Order = 4)]
        public string Email
        {
            get { return EmailField; }
            set
            {
                if (!object.ReferenceEquals(EmailField, value))
                {
                    EmailField = value;
                    RaisePropertyChanged("Email");
                }
            }
        }

        [DataMember(Order = 5)]
        public string Company
        {
            get { return CompanyField; }
            set
            {
                if (!object.ReferenceEquals(CompanyField, value))
                {
                    CompanyField = value;
                    RaisePropertyChanged("Company");
                }
            }
        }

        [DataMember(Order = 6)]
        public string WorkPhone
        {
            get { return WorkPhoneField; }
            set
            {
                if (!object.ReferenceEquals(WorkPhoneField, value))
                {
                    WorkPhoneField = value;
                    RaisePropertyChanged("WorkPhone");
                }
            }
        }

        [DataMember(Order = 7)]
        public string MobilePhone
        {
            get { return MobilePhoneField; }
            set
            {
                if (!object.ReferenceEquals(MobilePhoneField, value))
                {
                    MobilePhoneField = value;
                    RaisePropertyChanged("MobilePhone");
                }
            }
        }

        [DataMember(Order = 8)]
        public string Fax
        {
            get { return FaxField; }
            set
            {
                if (!object.ReferenceEquals(FaxField, value))
                {
                    FaxField = value;
                    RaisePropertyChanged("Fax");
                }
            }
        }

        [DataMember(Order = 9)]
        public string Street
        {
            get { return StreetField; }
            set
            {
                if (!object.ReferenceEquals(StreetField, value))
                {
                    StreetField = value;
                    RaisePropertyChanged("Street");
                }
            }
        }

        [DataMember(Order = 10)]
        public string City
        {
            get { return CityField; }
            set
            {
                if (!object.ReferenceEquals(CityField, value))
                {
                    CityField = value;
                    RaisePropertyChanged("City");
                }
            }
        }

        [DataMember(Order = 11)]
        public string State
        {
            get { return StateField; }
            set
            {
                if (!object.ReferenceEquals(StateField, value))
                {
                    StateField = value;
                    RaisePropertyChanged("State");
                }
            }
        }

        [DataMember(Order = 12)]
        public string Zip
        {
            get { return ZipField; }
            set
            {
                if (!object.ReferenceEquals(ZipField, value))
                {
                    ZipField = value;
                    RaisePropertyChanged("Zip");
                }
            }
        }

        [DataMember(Order = 13)]
        public string Country
        {
            get { return CountryField; }
            set
            {
                if (!object.ReferenceEquals(CountryField, value))
                {
                    CountryField = value;
                    RaisePropertyChanged("Country");
                }
            }
        }

        [DataMember(Order = 14)]
        public string WebPage
        {
            get { return WebPageField; }
            set
            {
                if (!object.ReferenceEquals(WebPageField, value))
                {
                    WebPageField = value;
                    RaisePropertyChanged("WebPage");
                }
            }
        }

        [DataMember(Order = 15)]
        public string Password
        {
            get { return PasswordField; }
            set
            {
                if (!object.ReferenceEquals(PasswordField, value))
                {
                    PasswordField = value;
                    RaisePropertyChanged("Password");
                }
            }
        }

        [DataMember(Order = 16)]
        public string HomePhone
        {
            get { return HomePhoneField; }
            set
            {
                if (!object.ReferenceEquals(HomePhoneField, value))
                {
                    HomePhoneField = value;
                    RaisePropertyChanged("HomePhone");
                }
            }
        }

        [DataMember(Order = 17)]
        public string Department
        {
            get { return DepartmentField; }
            set
            {
                if (!object.ReferenceEquals(DepartmentField, value))
                {
                    DepartmentField = value;
                    RaisePropertyChanged("Department");
                }
            }
        }

        [DataMember(Order = 18)]
        public string JobTitle
        {
            get { return JobTitleField; }
            set
            {
                if (!object.ReferenceEquals(JobTitleField, value))
                {
                    JobTitleField = value;
                    RaisePropertyChanged("JobTitle");
                }
            }
        }

        [DataMember(Order = 19)]
        public string IMAddress
        {
            get { return IMAddressField; }
            set
            {
                if (!object.ReferenceEquals(IMAddressField, value))
                {
                    IMAddressField = value;
                    RaisePropertyChanged("IMAddress");
                }
            }
        }
    }
}
