/*
 * Tells Caliburn.Micro's storage system to keep the email view model's recipient, subject and body
 * in phone state, so they are restored once the view model activates again.
 */
using Caliburn.Micro;
using Veldenor.ContactInfo.UI.ViewModels;

namespace Veldenor.ContactInfo.UI.Persistence
{
    public class ShareBarcodeViewModelStorage : StorageHandler<SendBarcodeByEmailViewModel>
    {
        public override void Configure()
        {
            Property(x => x.ToEmail).InPhoneState().RestoreAfterActivation();
            Property(x => x.Subject).InPhoneState().RestoreAfterActivation();
            Property(x => x.Body).InPhoneState().RestoreAfterActivation();
        }
    }
}
