/*
 * Builds a vCard 2.1 text from a UserInfo in a fixed order: a BEGIN/VERSION header, one N line, an
 * ORG line only when a company is set, one EMAIL line per e-mail, one TEL line per phone, then
 * END. Phone types pass through ConvertPhoneType; e-mail types are written as stored. Every line
 * ends with the newline that AppendLine adds.
 */
using System.Text;
using Veldenor.ContactInfo.DM;

namespace Veldenor.ContactInfo.UI.Services
{
    public class UserInfoExportManager : IUserInfoExportManager
    {
        public string ExportToVCard(UserInfo userInfo)
        {
            var strBuilder = new StringBuilder();

            strBuilder.AppendLine("BEGIN:VCARD");
            strBuilder.AppendLine("VERSION:2.1");
            // N always holds five parts in the order last;first;middle;title;suffix, each followed
            // by a semicolon, so empty parts keep their place: a first name "Ann" alone gives
            // "N:;Ann;;;;".
            string n = "N:";
            if (!string.IsNullOrEmpty(userInfo.LastName)) n += userInfo.LastName;
            n += ';';
            if (!string.IsNullOrEmpty(userInfo.FirstName)) n += userInfo.FirstName;
            n += ';';
            if (!string.IsNullOrEmpty(userInfo.MiddleName)) n += userInfo.MiddleName;
            n += ';';
            if (!string.IsNullOrEmpty(userInfo.Title)) n += userInfo.Title;
            n += ';';
            if (!string.IsNullOrEmpty(userInfo.Suffix)) n += userInfo.Suffix;
            n += ';';
            strBuilder.AppendLine(n);
            
            if (!string.IsNullOrEmpty(userInfo.Company))
            {
                strBuilder.AppendLine(string.Format("ORG:{0}", userInfo.Company));
            }
            
            foreach (var email in userInfo.Emails)
            {
                strBuilder.AppendLine(string.Format("EMAIL;TYPE=INTERNET;TYPE={0}:{1}", email.Type, email.Address));
            }

            foreach (var phone in userInfo.Phones)
            {
                strBuilder.AppendLine(string.Format("TEL;TYPE={0}:{1}", ConvertPhoneType(phone.Type), phone.Number));
            }
            strBuilder.AppendLine("END:VCARD");

            return strBuilder.ToString();
        }

        /// <summary>
        /// Maps a stored phone type to vCard tokens, for example "home 2" to HOME and "work fax" to
        /// WORK,FAX. Any other text, or null, returns null, which string.Format writes as an empty
        /// TYPE value.
        /// </summary>
        private static string ConvertPhoneType(string phoneType)
        {
            switch (phoneType)
            {
                case "mobile": return "CELL";
                case "home": return "HOME";
                case "home 2": return "HOME";
                case "work": return "WORK";
                case "work 2": return "WORK";
                case "company": return "WORK";
                case "pager": return "PAGER";
                case "home fax": return "HOME,FAX";
                case "work fax": return "WORK,FAX";
            }

            return null;
        }
    }
}
