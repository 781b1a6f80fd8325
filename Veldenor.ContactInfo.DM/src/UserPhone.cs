/*
 * Represents one phone number with a free-text type label as a data-contract record; both strings
 * go through the inherited GetValue and SetValue, keyed by the property's lambda.
 */
using System.Runtime.Serialization;
using Veldenor.Infra.DM;

namespace Veldenor.ContactInfo.DM
{
    [DataContract]
    public class UserPhone : Entity
    {

        [DataMember]
        public string Number
        {
            get { return GetValue(() => this.Number); }
            set { SetValue(()=>this.Number,value); }
        }

        [DataMember]
        public string Type
        {
            get { return GetValue(() => this.Type); }
            set { SetValue(() => this.Type, value); }
        }
    }
}
