/*
 * Empty base for the section view models, such as the name section; all behaviour comes from
 * UserInfoViewModelBase.
 */
namespace Veldenor.ContactInfo.UI.ViewModels
{
    using System.ComponentModel;
    using System.Linq.Expressions;
    using Caliburn.Micro;

    public abstract class UserInfoSectionViewModelBase<TUserInfoSecion> : UserInfoViewModelBase<TUserInfoSecion> where TUserInfoSecion: class, INotifyPropertyChanged
    {
    }
}
