/*
 * Drives the screen that shows the user's own contact card as a list of section view models, all
 * kept active together: one name section, one per saved phone and email, and a blank trailing
 * phone and email section used to add entries. OnInitialize loads or creates the UserInfo from the
 * store and subscribes to AppliedChanges on it and on every phone and email. Tapping a section
 * navigates to the matching edit page with its entity. When edits are applied, the handlers update
 * the lists and sections, save to the store and regenerate the QR barcode from a vCard export.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Navigation;
using Caliburn.Micro;
using Veldenor.ContactInfo.Common.Services;
using Veldenor.ContactInfo.DM;
using Veldenor.ContactInfo.UI.Data;
using Veldenor.ContactInfo.UI.Services;
using IScreen = Caliburn.Micro.IScreen;

namespace Veldenor.ContactInfo.UI.ViewModels
{
    using Infra = Veldenor.Infra;
    public class ShowInfoViewModel : Conductor<IScreen>.Collection.AllActive 
    {
        private readonly ContactInfoObjectStore _store;
        private readonly INavigationService _navigationService;
        private readonly IEventAggregator _eventAggregator;
        private readonly IUserInfoSectionViewModelFatory _viewModelFatory;
        private readonly IBarcodeManagementService _barcodeService;
        private readonly Infra.UILogic.Services.ILicensingService _licensingService;
        private readonly Infra.UILogic.Services.IUserFeedbackService _feedbackService;
        private readonly IUserInfoExportManager _userInfoExportManager;

        public ShowInfoViewModel(ContactInfoObjectStore store, INavigationService navigationService, IEventAggregator eventAggregator, IUserInfoSectionViewModelFatory viewModelFatory, IBarcodeManagementService barcodeService, Infra.UILogic.Services.ILicensingService licensingService, Infra.UILogic.Services.IUserFeedbackService feedbackService, IUserInfoExportManager userInfoExportManager)
        {
            _store = store;
            _navigationService = navigationService;
            _eventAggregator = eventAggregator;
            _viewModelFatory = viewModelFatory;
            _barcodeService = barcodeService;
            _licensingService = licensingService;
            _feedbackService = feedbackService;
            _userInfoExportManager = userInfoExportManager;
        }

        /// <summary>
        /// Null until OnInitialize loads it from the store; the change handlers and SaveBarcode
        /// read it.
        /// </summary>
        public UserInfo UserInfo { get; set; }

        /// <summary>
        /// Dispatches on the runtime type of the tapped section's view model: the name section
        /// always opens its edit page, while phone and email sections go through the license check
        /// in TryModifySection; any other object is ignored.
        /// </summary>
        public void ModifySection(object dataContext)
        {
            if (dataContext is UserInfoNameSectionViewModel)
                ModifySection<EditNameViewModel, UserInfo>(((UserInfoNameSectionViewModel)dataContext).UserInfoSection);

            if (dataContext is UserInfoPhoneSectionViewModel)
                TryModifySection<UserInfoPhoneSectionViewModel, EditPhoneViewModel, UserPhone>((UserInfoPhoneSectionViewModel)dataContext, "phone number");
            
            if (dataContext is UserInfoEmailSectionViewModel)
                TryModifySection<UserInfoEmailSectionViewModel, EditEmailViewModel, UserEmail>((UserInfoEmailSectionViewModel)dataContext, "email address");
        }

        /// <summary>
        /// True only when the given section is the last of its type and at least one other of that
        /// type exists, which, given the trailing blank section, means the user tapped the blank
        /// entry while already having one saved. Example: phones [P1, blank] give count 2 with
        /// blank last, so true; with no saved phones the list is just [blank], count 1, so false
        /// and the first entry is allowed.
        /// </summary>
        private bool IsEmptySection<TSectionViewModel>(TSectionViewModel sectionViewModel) where TSectionViewModel : class
        {
            var sectionViewModels = Items.OfType<TSectionViewModel>();
            return sectionViewModels.Count() > 1 && sectionViewModels.Last() == sectionViewModel;
        }

        /// <summary>
        /// Users without a Paid license who tap the trailing blank section get a dialog instead of
        /// the edit page; every other tap navigates to edit the section's entity.
        /// </summary>
        private void TryModifySection<TViewSectionViewModel, TEditSectionViewModel, TSectionModel>(TViewSectionViewModel sectionViewModel, string modelTypeStr)
            where TSectionModel : Infra.DM.Entity
            where TViewSectionViewModel : UserInfoViewModelBase<TSectionModel>
            where TEditSectionViewModel : EditUserInfoViewModelBase<TSectionModel>
        {
            var licenseType = _licensingService.LicenseType;   
            if (licenseType != Infra.UILogic.Model.LicenseType.Paid && IsEmptySection(sectionViewModel))
            {
                var licenseModeStr = licenseType.ToString().ToLower();
                var title = licenseModeStr + " version";
                var message = String.Format("in the {0} version you can only save one {1}, please buy the full version to add more phone numbers", licenseModeStr, modelTypeStr);    
                var logMsg = String.Format("User tried to add more than one {0} on {1} version, but chose to ignore", modelTypeStr, licenseModeStr);    
                // The default "ok" option only writes an audit entry; "buy" asks, through the
                // event aggregator, for a marketplace detail task aimed at the paid product and
                // then logs that choice.
                _feedbackService.RequestFeedback(title, message).
                    AddDefaultOption("ok", () => Infra.UILogic.Helpers.AuditHelper.LogEvent(logMsg)).  
                    AddOption("buy", () =>
                    {
                        _eventAggregator.RequestTask<Microsoft.Phone.Tasks.MarketplaceDetailTask>(x =>
                                  x.ContentIdentifier = _licensingService.PaidProductId);

                        Infra.UILogic.Helpers.AuditHelper.LogEvent("User tried to add more than one phone number on " + licenseModeStr + " version and chose to try and buy");    
                    }).Show();
            }
            else
            {
                ModifySection<TEditSectionViewModel, TSectionModel>(sectionViewModel.UserInfoSection);
            } 
        }

        /// <summary>
        /// Base initialization runs first; sections are then added in the order name, saved phones,
        /// blank phone, saved emails, blank email, so each type forms one contiguous group that
        /// AddSection later extends.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            UserInfo = _store.GetOrCreateUserInfo();
            UserInfo.AppliedChanges += UserInfoAppliedChanges;
            AddSection<UserInfoNameSectionViewModel, UserInfo>(UserInfo);

            foreach (var phone in UserInfo.Phones)
            {
                phone.AppliedChanges += UserPhoneAppliedChanges;
                AddSection<UserInfoPhoneSectionViewModel, UserPhone>(phone);
            }
            AddNewPhoneSection();

            foreach (var email in UserInfo.Emails)
            {
                email.AppliedChanges += UserEmailAppliedChanges;
                AddSection<UserInfoEmailSectionViewModel, UserEmail>(email);
            }
            AddNewEmailSection();
        }

        /// <summary>
        /// Places the new section right after the last existing section of the same view model
        /// type, or at the end if there is none, so later additions stay inside their group.
        /// Example: items [Name, P1, Pblank, E1, Eblank]; filling Pblank adds a new blank after it,
        /// giving [Name, P1, Pblank, Pnew, E1, Eblank]. A null from the factory adds nothing.
        /// </summary>
        private void AddSection<TSectionViewModel, TSectionModel>(TSectionModel model) 
            where TSectionModel : Infra.DM.Entity
            where TSectionViewModel : UserInfoSectionViewModelBase<TSectionModel>
        {
            var sectionViewModel = _viewModelFatory.CreateShowSectionViewModel<TSectionViewModel, TSectionModel>();
            if (sectionViewModel != null)
            {
                sectionViewModel.UserInfoSection = model;
                var lastSection = Items.OfType<TSectionViewModel>().LastOrDefault();
                if (lastSection != null)
                {
                    var lastSectionIndex = Items.IndexOf(lastSection);
                    Items.Insert(lastSectionIndex + 1, sectionViewModel);
                }
                else
                    Items.Add(sectionViewModel);
            }

        }
        /// <summary>
        /// Finds the first section whose entity is this exact instance, since == on a
        /// class-constrained type parameter compares references; does nothing if none matches.
        /// </summary>
        private void RemoveSection<TSectionModel>(TSectionModel model) where TSectionModel : Infra.DM.Entity
        {
            var sectionViewModel = Items.OfType<UserInfoSectionViewModelBase<TSectionModel>>().FirstOrDefault(x => x.UserInfoSection == model);
            if (sectionViewModel != null)
                Items.Remove(sectionViewModel);
        }

        private void ModifySection<TSectionViewModel, TSectionModel>(TSectionModel model)
         where TSectionModel : Infra.DM.Entity
         where TSectionViewModel : EditUserInfoViewModelBase<TSectionModel>
        {
            // The resolver is created before navigating so its Navigated handler is in place when
            // the edit page arrives; it is kept alive only by that event subscription.
            new DataContextResolver<TSectionViewModel, TSectionModel>(_navigationService, model);
            _navigationService.UriFor<TSectionViewModel>().WithParam(x => x.UserInfoSection, model).Navigate();
        }
        /// <summary>
        /// One-shot helper that, on the next navigation, hands the original entity instance to the
        /// edit view model, in addition to the query parameter set by WithParam.
        /// </summary>
        private class DataContextResolver<TSectionViewModel, TSectionModel>
            where TSectionViewModel : EditUserInfoViewModelBase<TSectionModel>
            where TSectionModel : Infra.DM.Entity
        {
            private readonly INavigationService _navigationService;
            private readonly TSectionModel _model;

            public DataContextResolver(INavigationService navigationService, TSectionModel model)
            {
                _navigationService = navigationService;
                _model = model;
                navigationService.Navigated += NavigationServiceNavigated;
            }

            private void NavigationServiceNavigated(object sender, NavigationEventArgs e)
            {
                if (ViewModelLocator.LocateForView(e.Content) is TSectionViewModel sectionViewModel)
                    sectionViewModel.UserInfoSection = _model;
                // Unsubscribes after the first Navigated event whether or not the page matched, so
                // the helper acts at most once.
                _navigationService.Navigated -= NavigationServiceNavigated;
            }
        }

        /// <summary>
        /// Handles applied changes to the name section: regenerates the barcode, then persists the
        /// whole UserInfo.
        /// </summary>
        private void UserInfoAppliedChanges(object sender, EventArgs e)
        {
            SaveBarcode();  

            _store.SaveUserInfo(UserInfo);
        }

        /// <summary>
        /// A listed phone whose number was cleared is removed from the list and its section; the
        /// blank phone, once given a number, joins the list and a fresh blank section is added;
        /// other edits change nothing here. The store is saved and the barcode regenerated in every
        /// case.
        /// </summary>
        private void UserPhoneAppliedChanges(object sender, EventArgs e)
        {
            var phone = (UserPhone)sender;
            var phones = UserInfo.Phones;
            var contains = phones.Contains(phone);
            if (contains && string.IsNullOrEmpty(phone.Number))
            {
                phones.Remove(phone);
                RemoveSection(phone);
            }

            if (!contains && !string.IsNullOrEmpty(phone.Number))
            {
                phones.Add(phone);
                AddNewPhoneSection();
            }
            _store.SaveUserInfo(UserInfo);
            SaveBarcode();
        }

        /// <summary>
        /// Same rules as the phone handler, keyed on whether the email address is empty.
        /// </summary>
        private void UserEmailAppliedChanges(object sender, EventArgs e)
        {
            var email = (UserEmail)sender;
            var emails = UserInfo.Emails;
            var contains = emails.Contains(email);
            if (contains && string.IsNullOrEmpty(email.Address))
            {
                emails.Remove(email);
                RemoveSection(email);
            }

            if (!contains && !string.IsNullOrEmpty(email.Address))
            {
                emails.Add(email);
                AddNewEmailSection();
            }
            _store.SaveUserInfo(UserInfo);
            SaveBarcode();
        }

        /// <summary>
        /// Creates the trailing blank phone with type "work"; it stays outside UserInfo.Phones
        /// until a number is applied, which is what the handler's not-contained branch detects.
        /// </summary>
        private void AddNewPhoneSection()
        {
            var phone = new UserPhone { Type = "work" };
            phone.AppliedChanges += UserPhoneAppliedChanges;
            AddSection<UserInfoPhoneSectionViewModel, UserPhone>(phone);
        }

        private void AddNewEmailSection()
        {
            var email = new UserEmail { Type = "work" };
            email.AppliedChanges += UserEmailAppliedChanges;
            AddSection<UserInfoEmailSectionViewModel, UserEmail>(email);
        }

        /// <summary>
        /// Exports the UserInfo to vCard text and has the barcode service write a QR image of it to
        /// AppConstants.BarcodeFilename, passing the Base64 form of the device's unique ID bytes as
        /// its first argument.
        /// </summary>
        private void SaveBarcode()
        {
            var vCard = _userInfoExportManager.ExportToVCard(UserInfo);

            var deviceID = (byte[])Microsoft.Phone.Info.DeviceExtendedProperties.GetValue("DeviceUniqueId");
            var phoneId = Convert.ToBase64String(deviceID);
            _barcodeService.GenerateBarcodeImage(phoneId, BarcodeType.QR_Code, vCard, AppConstants.BarcodeFilename);
        }
    }
}
