/*
 * Keeps the user's single contact card in device storage and caches the loaded instance. The store
 * is registered as a singleton, so every caller of GetOrCreateUserInfo shares the same UserInfo
 * object.
 */
namespace Veldenor.ContactInfo.UI.Data
{
    using System.Linq;
    using System.Collections.Generic;
    using Veldenor.Infra.Data.ObjectStores;
    using Veldenor.ContactInfo.DM;

    public class ContactInfoObjectStore : IsolatedStorageObjectStore
    {
        public ContactInfoObjectStore() : base("ContactInfo") { }

        UserInfo _userInfo;

        public void SaveUserInfo(UserInfo userInfo)
        {
            SaveObjects(new List<UserInfo>{userInfo});
        }
        public UserInfo GetOrCreateUserInfo()
        {
            if (_userInfo != null) return _userInfo;
            // A new empty card is cached here but is not stored until SaveUserInfo is called.
            _userInfo = GetUserInfo() ?? new UserInfo();
            return _userInfo;
        }
        public UserInfo GetUserInfo()
        {
            var userInfos = LoadObjects<UserInfo>();
            if (userInfos != null)
            {
                // This always reloads the card and replaces the cached instance; when the stored
                // list is empty, the cache becomes null.
                _userInfo = userInfos.FirstOrDefault();
                return _userInfo;
            }
            return null;
        }
    }
}
