// The rules that editing rests on: the vCard lines, the name section's flags and the validator
// errors of NotifyingObject.
using System;
using System.Collections.Generic;
using System.Linq;
using Veldenor.ContactInfo.DM;
using Veldenor.ContactInfo.UI.Services;
using Veldenor.ContactInfo.UI.ViewModels;
using Veldenor.Infra.DM;
using Xunit;

namespace ContactInfo.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// VCardLines splits the exported text on Environment.NewLine and drops empty entries, so a
        /// trailing line break after END:VCARD leaves no blank element and the assertions compare
        /// only the real lines, in order.
        /// </summary>
        private static string[] VCardLines(UserInfo card)
        {
            return new UserInfoExportManager().ExportToVCard(card).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void VCard_NameKeepsEmptyPartsAndOrgNeedsACompany()
        {
            // With only FirstName set, the N line still keeps every separator: an empty last name,
            // "Ann", then four empty fields. No ORG, EMAIL or TEL line appears, because Company is
            // unset and both lists are empty.
            Assert.Equal(new[] { "BEGIN:VCARD", "VERSION:2.1", "N:;Ann;;;;", "END:VCARD" }, VCardLines(new UserInfo { FirstName = "Ann" }));

            // The N fields go LastName, FirstName, MiddleName, Title, Suffix and then one more
            // empty field. ORG follows N once Company is set, and each e-mail becomes its own line
            // with TYPE=INTERNET ahead of the e-mail's own type.
            var full = new UserInfo { LastName = "Lee", FirstName = "Ann", MiddleName = "B", Title = "Dr", Suffix = "Jr", Company = "Acme" };
            full.Emails.Add(new UserEmail { Address = "ann@example.org", Type = "work" });
            Assert.Equal(new[] { "BEGIN:VCARD", "VERSION:2.1", "N:Lee;Ann;B;Dr;Jr;", "ORG:Acme", "EMAIL;TYPE=INTERNET;TYPE=work:ann@example.org", "END:VCARD" },
                VCardLines(full));
        }

        /// <summary>
        /// Numbered variants such as "home 2" fold into their base token and "company" maps to
        /// WORK. Fax types give two comma-joined tokens. An unknown or null type still writes the
        /// TEL line, with an empty token after TYPE=.
        /// </summary>
        [Theory]
        [InlineData("mobile", "CELL")]
        [InlineData("home", "HOME")]
        [InlineData("home 2", "HOME")]
        [InlineData("work", "WORK")]
        [InlineData("work 2", "WORK")]
        [InlineData("company", "WORK")]
        [InlineData("pager", "PAGER")]
        [InlineData("home fax", "HOME,FAX")]
        [InlineData("work fax", "WORK,FAX")]
        [InlineData("satellite", "")]
        [InlineData(null, "")]
        public void VCard_PhoneTypes(string type, string token)
        {
            var card = new UserInfo();
            card.Phones.Add(new UserPhone { Number = "555 0100", Type = type });
            // Contains matches one whole line, so the number must come through unchanged, space
            // included, after the colon.
            Assert.Contains("TEL;TYPE=" + token + ":555 0100", VCardLines(card));
        }

        [Fact]
        public void NameSection_FlagsFollowTheCard()
        {
            var section = new UserInfoNameSectionViewModel();
            // Before any card is attached, the flags read false rather than failing.
            Assert.False(section.HasNameOrCompany);

            var card = new UserInfo();
            section.UserInfoSection = card;
            var raised = new List<string>();
            // The handler is attached after the card is assigned, so only events caused by editing
            // the card are recorded.
            section.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            Assert.False(section.HasName || section.HasCompany || section.HasNameOrCompany);

            // A suffix alone counts as a name. Setting it raises HasName and then
            // HasNameOrCompany, and HasCompany is not raised.
            card.Suffix = "Jr";
            Assert.True(section.HasName && section.HasNameOrCompany);
            Assert.False(section.HasCompany);
            Assert.Equal(new[] { "HasName", "HasNameOrCompany" }, raised);

            raised.Clear();
            // Each edit raises its own flag followed by HasNameOrCompany. Clearing Suffix and then
            // setting Company therefore gives four events, with HasNameOrCompany twice.
            card.Suffix = null;
            card.Company = "Acme";
            Assert.True(section.HasCompany && section.HasNameOrCompany);
            Assert.False(section.HasName);
            Assert.Equal(new[] { "HasName", "HasNameOrCompany", "HasCompany", "HasNameOrCompany" }, raised);

            raised.Clear();
            // Replacing the phone list touches neither name nor company, so no flag is raised.
            card.Phones = new List<UserPhone>();
            Assert.Empty(raised);

            // Detaching the card sets HasNameOrCompany back to false.
            section.UserInfoSection = null;
            Assert.False(section.HasNameOrCompany);
        }

        /// <summary>
        /// Each property stores through GetValue and SetValue, keyed by a lambda that names the
        /// property. It also passes a validator that returns null for a valid value or a list of
        /// messages.
        /// </summary>
        private class Validated : NotifyingObject
        {
            public string Code
            {
                get { return GetValue(() => Code); }
                // Any code whose length is not exactly four gets both messages at once, so one
                // property can hold several errors.
                set { SetValue(() => Code, value, v => v.Length == 4 ? null : new List<string> { "four characters", "digits" }); }
            }

            public string Label
            {
                get { return GetValue(() => Label); }
                // Only the empty string is rejected here, because the check compares against ""
                // alone.
                set { SetValue(() => Label, value, v => v == "" ? new List<string> { "required" } : null); }
            }
        }

        [Fact]
        public void NotifyingObject_ValidatorErrors()
        {
            var item = new Validated();
            Assert.False(item.HasErrors);
            // A property with no recorded errors yields an empty sequence that can still be
            // enumerated.
            Assert.Empty(item.GetErrors("Code").Cast<string>());

            item.Code = "12";
            item.Label = "";
            Assert.True(item.HasErrors);
            Assert.Equal(new[] { "four characters", "digits" }, item.GetErrors("Code").Cast<string>());
            // GetErrors(null) gathers the errors of every property. OrderBy with a bool key puts
            // false ("four characters", "digits") before true ("required") and keeps the order
            // within each group. The assertion therefore does not depend on which property is
            // listed first.
            Assert.Equal(new[] { "four characters", "digits", "required" }, item.GetErrors(null).Cast<string>().OrderBy(x => x == "required"));

            // Valid values replace each property's earlier errors, so HasErrors goes back to
            // false.
            item.Code = "1234";
            item.Label = "door";
            Assert.False(item.HasErrors);
            Assert.Empty(item.GetErrors(string.Empty).Cast<string>());
            // The accepted value reads back through GetValue.
            Assert.Equal("1234", item.Code);
        }
    }
}
