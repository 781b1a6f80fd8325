// Editing the card from the started app, as the user taps through it.
using System.Linq;
using System.Text;
using Veldenor.ContactInfo.DM;
using Veldenor.ContactInfo.UI;
using Veldenor.ContactInfo.UI.Data;
using Veldenor.ContactInfo.UI.ViewModels;
using Veldenor.ContactInfo.UI.Views;
using Xunit;

namespace ContactInfo.Tests
{
    public class EditTests : AppTest
    {
        /// <summary>
        /// Decodes the QR code in the barcode file that a save writes to isolated storage, so the
        /// tests can look for vCard lines in it. The file is missing until something is saved:
        /// ReadStoreFile then gives null, so call this only after a Save.
        /// </summary>
        private string StoredBarcodeText()
        {
            return ReadQrCode(ReadStoreFile(AppConstants.BarcodeFilename));
        }

        /// <summary>
        /// The name page edits the same UserInfo object that "my info" shows, which the Same
        /// assertion checks. Save returns to MainView, stores the card and writes the barcode. Its
        /// vCard puts the last name first, so Ann Lee gives "N:Lee;Ann;;;;".
        /// </summary>
        [Fact]
        public void EditName_SaveStoresTheCardAndItsBarcode()
        {
            ShowInfoViewModel myInfo = StartOnMyInfo();
            myInfo.ModifySection(Section<UserInfoNameSectionViewModel>());

            Assert.IsType<EditNameView>(Phone.Page);
            var edit = Assert.IsType<EditNameViewModel>(Phone.ViewModel);
            Assert.Same(myInfo.UserInfo, edit.UserInfoSection);
            edit.UserInfoSection.FirstName = "Ann";
            edit.UserInfoSection.LastName = "Lee";
            edit.UserInfoSection.Company = "Acme";
            edit.Save();

            Assert.IsType<MainView>(Phone.Page);
            UserInfo stored = new ContactInfoObjectStore().GetUserInfo();
            Assert.Equal(new[] { "Ann", "Lee", "Acme" }, new[] { stored.FirstName, stored.LastName, stored.Company });
            string vCard = StoredBarcodeText();
            Assert.Contains("N:Lee;Ann;;;;", vCard);
            Assert.Contains("ORG:Acme", vCard);
            Assert.Contains("[analytics] event: Save UserInfo section", Output.ToString());
        }

        [Fact]
        public void Cancel_LeavesTheCardAsItWas()
        {
            // The card is saved before the app starts, so the app reads it back at launch.
            new ContactInfoObjectStore().SaveUserInfo(new UserInfo { FirstName = "Ann", LastName = "Lee" });
            ShowInfoViewModel myInfo = StartOnMyInfo();
            myInfo.ModifySection(Section<UserInfoNameSectionViewModel>());
            var edit = (EditNameViewModel)Phone.ViewModel;

            // The edit page holds the shown card itself, so these changes reach myInfo at once.
            // The asserts below check that Cancel puts LastName back to "Lee" and Nickname back to
            // null.
            edit.UserInfoSection.LastName = "Park";
            edit.UserInfoSection.Nickname = "Annie";
            edit.Cancel();

            Assert.IsType<MainView>(Phone.Page);
            Assert.Equal("Lee", myInfo.UserInfo.LastName);
            Assert.Null(myInfo.UserInfo.Nickname);
            // The constructor of AppTest emptied the store and nothing here saves, so no barcode
            // file may exist.
            Assert.Null(ReadStoreFile(AppConstants.BarcodeFilename));
            Assert.Equal("Lee", new ContactInfoObjectStore().GetUserInfo().LastName);
            Assert.Contains("[analytics] event: Cancel UserInfo Section changes", Output.ToString());
        }

        [Fact]
        public void Phone_AddChangeTypeAndRemove()
        {
            ShowInfoViewModel myInfo = StartOnMyInfo();
            myInfo.ModifySection(Section<UserInfoPhoneSectionViewModel>());
            Assert.IsType<EditPhoneView>(Phone.Page);
            var edit = (EditPhoneViewModel)Phone.ViewModel;
            // The phone page offers nine number types.
            Assert.Equal(9, edit.PhoneNumberTypes.Count);

            edit.UserInfoSection.Number = "555 0100";
            edit.UserInfoSection.Type = "mobile";
            edit.Save();

            Assert.Equal("555 0100", new ContactInfoObjectStore().GetUserInfo().Phones.Single().Number);
            // Saving the blank phone section turns it into a stored phone and adds a new blank
            // section after it. The list then reads the saved number followed by null.
            Assert.Equal(new[] { "555 0100", null }, myInfo.Items.OfType<UserInfoPhoneSectionViewModel>().Select(x => x.UserInfoSection.Number));
            // The type "mobile" shows up in the vCard as TYPE=CELL.
            Assert.Contains("TEL;TYPE=CELL:555 0100", StoredBarcodeText());

            // Index 0 is now the saved phone. Clearing its number and saving removes it from the
            // stored card and leaves one blank section, not two.
            myInfo.ModifySection(Section<UserInfoPhoneSectionViewModel>());
            ((EditPhoneViewModel)Phone.ViewModel).UserInfoSection.Number = "";
            ((EditPhoneViewModel)Phone.ViewModel).Save();

            Assert.Empty(new ContactInfoObjectStore().GetUserInfo().Phones);
            Assert.Null(Section<UserInfoPhoneSectionViewModel>().UserInfoSection.Number);
            Assert.Single(myInfo.Items.OfType<UserInfoPhoneSectionViewModel>());
        }

        [Fact]
        public void Email_AddChangeTypeAndRemove()
        {
            ShowInfoViewModel myInfo = StartOnMyInfo();
            myInfo.ModifySection(Section<UserInfoEmailSectionViewModel>());
            Assert.IsType<EditEmailView>(Phone.Page);
            var edit = (EditEmailViewModel)Phone.ViewModel;
            // Only these three email types are offered, in this order.
            Assert.Equal(new[] { "personal", "work", "other" }, edit.EmailAddressTypes);

            edit.UserInfoSection.Address = "ann@example.org";
            edit.UserInfoSection.Type = "personal";
            edit.Save();

            Assert.Equal("ann@example.org", new ContactInfoObjectStore().GetUserInfo().Emails.Single().Address);
            Assert.Equal(new[] { "ann@example.org", null }, myInfo.Items.OfType<UserInfoEmailSectionViewModel>().Select(x => x.UserInfoSection.Address));
            Assert.Contains("EMAIL;TYPE=INTERNET;TYPE=personal:ann@example.org", StoredBarcodeText());

            // A null address removes the email, just as the empty phone number above removes the
            // phone.
            myInfo.ModifySection(Section<UserInfoEmailSectionViewModel>());
            ((EditEmailViewModel)Phone.ViewModel).UserInfoSection.Address = null;
            ((EditEmailViewModel)Phone.ViewModel).Save();

            Assert.Empty(new ContactInfoObjectStore().GetUserInfo().Emails);
            Assert.Single(myInfo.Items.OfType<UserInfoEmailSectionViewModel>());
        }

        /// <summary>
        /// Fills the blank first phone and email sections. Afterwards each kind holds one saved
        /// entry at index 0 and a blank one at index 1, which the trial tests then try to fill.
        /// </summary>
        private void SaveOnePhoneAndOneEmail(ShowInfoViewModel myInfo)
        {
            myInfo.ModifySection(Section<UserInfoPhoneSectionViewModel>());
            ((EditPhoneViewModel)Phone.ViewModel).UserInfoSection.Number = "555 0100";
            ((EditPhoneViewModel)Phone.ViewModel).Save();
            myInfo.ModifySection(Section<UserInfoEmailSectionViewModel>());
            ((EditEmailViewModel)Phone.ViewModel).UserInfoSection.Address = "ann@example.org";
            ((EditEmailViewModel)Phone.ViewModel).Save();
        }

        /// <summary>
        /// Unpaid, as AppTest sets it, so a second phone or email is refused with a message box.
        /// The app stays on MainView for all three attempts.
        /// </summary>
        [Fact]
        public void TrialLimit_Unpaid_SecondPhoneOrEmailAsksToBuy()
        {
            ShowInfoViewModel myInfo = StartOnMyInfo();
            SaveOnePhoneAndOneEmail(myInfo);

            // One answer line for each message box, in order. The empty line picks "ok" for the
            // first phone try, which is logged as ignored. Then "buy" is answered for the second
            // phone try and "buy" for the email try.
            Type("\nbuy\nbuy\n");
            myInfo.ModifySection(Section<UserInfoPhoneSectionViewModel>(1));
            myInfo.ModifySection(Section<UserInfoPhoneSectionViewModel>(1));
            myInfo.ModifySection(Section<UserInfoEmailSectionViewModel>(1));

            Assert.IsType<MainView>(Phone.Page);
            string output = Output.ToString();
            // Carriage returns are stripped so the expected "\n" line breaks match on any
            // platform.
            Assert.Contains("[message box] trial version\n  in the trial version you can only save one phone number, please buy the full version to add more phone numbers\n  buttons: ok | buy", output.Replace("\r", ""));
            Assert.Contains("[message box] trial version\n  in the trial version you can only save one email address,", output.Replace("\r", ""));
            Assert.Contains("[analytics] event: User tried to add more than one phone number on trial version, but chose to ignore", output);
            // Splitting on a text gives one more piece than it has occurrences. Two product-page
            // openings, one per "buy", give three pieces, and so 3 - 1 = 2.
            Assert.Equal(2, output.Split("[marketplace] product page: <paid-product-id>").Length - 1);
            Assert.Equal(2, output.Split("[analytics] event: User tried to add more than one phone number on trial version and chose to try and buy").Length - 1);
        }

        [Fact]
        public void TrialLimit_Paid_OpensTheEditPage()
        {
            // Set before StartApp, because the app asks for the licence when it launches.
            SetStorePaid(true);
            ShowInfoViewModel myInfo = StartOnMyInfo();
            SaveOnePhoneAndOneEmail(myInfo);

            myInfo.ModifySection(Section<UserInfoPhoneSectionViewModel>(1));

            Assert.IsType<EditPhoneView>(Phone.Page);
            // When the copy is paid, no message box is shown at all and the second phone opens its
            // edit page.
            Assert.DoesNotContain("[message box]", Output.ToString());
        }
    }
}
