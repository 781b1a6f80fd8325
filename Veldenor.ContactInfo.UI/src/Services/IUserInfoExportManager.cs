/*
 * Contract for exporting a UserInfo to vCard text, which ShowInfoViewModel encodes into a QR
 * barcode.
 */
using Veldenor.ContactInfo.DM;

namespace Veldenor.ContactInfo.UI.Services
{
    public interface IUserInfoExportManager
    {
        string ExportToVCard(UserInfo userInfo);   
    }
}
