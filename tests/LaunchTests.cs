// The app starts on its main page and shows the card; the converters and BindingSlave.
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using Caliburn.Micro;
using Microsoft.Phone.Controls;
using Veldenor.ContactInfo.DM;
using Veldenor.ContactInfo.UI.Converters;
using Veldenor.ContactInfo.UI.Data;
using Veldenor.ContactInfo.UI.Helpers;
using Veldenor.ContactInfo.UI.ViewModels;
using Veldenor.ContactInfo.UI.Views;
using Veldenor.Infra.UILogic.Model;
using Veldenor.Infra.UILogic.Services;
using Xunit;

namespace ContactInfo.Tests
{
    public class LaunchTests : AppTest
    {
        /// <summary>
        /// With an empty store there are two pivot items, "share" then "my info", and "my info" is
        /// active. It holds a blank name section and one blank phone and one blank email, both
        /// typed "work". The licence is Trial because AppTest sets the store to unpaid.
        /// </summary>
        [Fact]
        public void EmptyStore_OpensMainPageOnMyInfoWithBlankSections()
        {
            StartApp();

            Assert.IsType<MainView>(Phone.Page);
            Assert.Equal(new[] { "share", "my info" }, Main.Items.Select(x => x.DisplayName));
            Assert.Same(MyInfo, Main.ActiveItem);
            Assert.Collection(MyInfo.Items,
                x => Assert.IsType<UserInfoNameSectionViewModel>(x),
                x => Assert.Equal("work", Assert.IsType<UserInfoPhoneSectionViewModel>(x).UserInfoSection.Type),
                x => Assert.Equal("work", Assert.IsType<UserInfoEmailSectionViewModel>(x).UserInfoSection.Type));
            Assert.Equal(LicenseType.Trial, IoC.Get<ILicensingService>().LicenseType);
            Assert.Contains("[store] licence asked: trial", Output.ToString());
        }

        [Fact]
        public void StoredCard_IsReadBackOnTheNextStart()
        {
            var card = new UserInfo { FirstName = "Ann", LastName = "Lee" };
            card.Phones.Add(new UserPhone { Number = "555 0100", Type = "mobile" });
            card.Phones.Add(new UserPhone { Number = "555 0101", Type = "home" });
            card.Emails.Add(new UserEmail { Address = "ann@example.org", Type = "personal" });
            new ContactInfoObjectStore().SaveUserInfo(card);

            StartApp();
            // With a stored card the app does not open on "my info", so the test activates it
            // before reading its sections.
            Assert.NotSame(MyInfo, Main.ActiveItem);
            Main.ActivateItem(MyInfo);

            Assert.Equal("Lee", Section<UserInfoNameSectionViewModel>().UserInfoSection.LastName);
            // The saved entries come in stored order, followed by one blank section for each kind:
            // two phones and a null, one email and a null.
            Assert.Equal(new[] { "555 0100", "555 0101", null }, MyInfo.Items.OfType<UserInfoPhoneSectionViewModel>().Select(x => x.UserInfoSection.Number));
            Assert.Equal(new[] { "ann@example.org", null }, MyInfo.Items.OfType<UserInfoEmailSectionViewModel>().Select(x => x.UserInfoSection.Address));
            // The type names are shortened, so UserInfoPhoneSectionViewModel becomes "Phone".
            // Together they show the order: name, then all phones, then all emails.
            Assert.Equal(new[] { "Name", "Phone", "Phone", "Phone", "Email", "Email" },
                MyInfo.Items.Select(x => x.GetType().Name.Replace("UserInfo", "").Replace("SectionViewModel", "")));
        }

        /// <summary>
        /// Only a non-empty string is Visible. Null, "" and a non-string such as 42 all collapse.
        /// </summary>
        [Fact]
        public void VisibilityConverter_ShowsNonEmptyTextOnly()
        {
            var converter = new NullOrEmptyToVisibilityConverter();
            object Convert(object value) => converter.Convert(value, typeof(Visibility), null, CultureInfo.InvariantCulture);

            Assert.Equal(Visibility.Collapsed, Convert(null));
            Assert.Equal(Visibility.Collapsed, Convert(""));
            Assert.Equal(Visibility.Collapsed, Convert(42));
            Assert.Equal(Visibility.Visible, Convert("Ann"));
        }

        /// <summary>
        /// Visible only when every value is a non-empty string. With no values at all there is
        /// nothing to fail the check, so it stays Visible.
        /// </summary>
        [Fact]
        public void VisibilityMultiConverter_ShowsWhenEveryValueIsText()
        {
            var converter = new NullOrEmptyToVisibilityMultiConverter();
            object Convert(params object[] values) => converter.Convert(values, typeof(Visibility), null, CultureInfo.InvariantCulture);

            Assert.Equal(Visibility.Visible, Convert("Ann", "Lee"));
            Assert.Equal(Visibility.Collapsed, Convert("Ann", ""));
            Assert.Equal(Visibility.Collapsed, Convert(null, "Lee"));
            Assert.Equal(Visibility.Visible, Convert());
            Assert.Equal(Visibility.Collapsed, Convert("Ann", 42));
        }

        /// <summary>
        /// The property setter and SetValue on the dependency property each raise PropertyChanged
        /// for "Value" exactly once, and the last value wins.
        /// </summary>
        [Fact]
        public void BindingSlave_RaisesValueForEachChange()
        {
            var slave = new BindingSlave();
            var raised = new List<string>();
            slave.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            slave.Value = "Ann";
            slave.SetValue(BindingSlave.ValueProperty, "Lee");

            Assert.Equal(new[] { "Value", "Value" }, raised);
            Assert.Equal("Lee", slave.Value);
        }
    }
}
