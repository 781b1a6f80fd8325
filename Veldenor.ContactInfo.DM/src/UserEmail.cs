/*
 * Represents one email address with a free-text type label as a data-contract record; both values
 * go through the inherited GetValue and SetValue, keyed by a lambda naming the property.
 */
using System.Runtime.Serialization;
using Veldenor.Infra.DM;

namespace Veldenor.ContactInfo.DM
{
    [DataContract]
    public class UserEmail : Entity
    {
        [DataMember]
        public string Address
        {
            get { return GetValue(() => this.Address); }
            set { SetValue(() => this.Address, value); }
        }

        [DataMember]
        public string Type
        {
            get { return GetValue(() => this.Type); }
            set { SetValue(() => this.Type, value); }
        }
    }
}
