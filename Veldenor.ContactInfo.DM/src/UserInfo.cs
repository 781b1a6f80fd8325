/*
 * Models a person's contact card: name parts and a company as strings, plus lists of phone and
 * email records, each in its own type. Every property is marked DataMember, so a data-contract
 * serializer writes and reads the whole card with its nested entries. Values are stored and read
 * through the inherited GetValue and SetValue, using a lambda that names the property, rather than
 * through fields declared here.
 */
using System.Runtime.Serialization;
using Veldenor.Infra.DM;
using System.Collections.Generic;

namespace Veldenor.ContactInfo.DM
{
    [DataContract]
    public class UserInfo : Entity
    {

        /// <summary>
        /// Starting both lists empty lets callers add entries at once; a data-contract serializer
        /// skips constructors, so deserialized cards get their lists only from the incoming data.
        /// </summary>
        public UserInfo()
        {
            this.Phones = new List<UserPhone>();
            this.Emails = new List<UserEmail>();
        }

        [DataMember]
        public string FirstName
        {
            get { return GetValue(() => this.FirstName); }
            set { SetValue(() => this.FirstName, value); }
        }

        [DataMember]
        public string LastName
        {
            get { return GetValue(() => this.LastName); }
            set { SetValue(() => this.LastName, value); }
        }

        [DataMember]
        public string MiddleName
        {
            get { return GetValue(() => this.MiddleName); }
            set { SetValue(() => this.MiddleName, value); }
        }

        [DataMember]
        public string Nickname
        {
            get { return GetValue(() => this.Nickname); }
            set { SetValue(() => this.Nickname, value); }
        }

        [DataMember]
        public string Title
        {
            get { return GetValue(() => this.Title); }
            set { SetValue(() => this.Title, value); }
        }

        [DataMember]
        public string Suffix
        {
            get { return GetValue(() => this.Suffix); }
            set { SetValue(() => this.Suffix, value); }
        }

        [DataMember]
        public string Company
        {
            get { return GetValue(() => this.Company); }
            set { SetValue(() => this.Company, value); }
        }

        [DataMember]
        public List<UserPhone> Phones
        {
            get { return GetValue(() => this.Phones); }
            set { SetValue(() => this.Phones, value); }
        }

        [DataMember]
        public List<UserEmail> Emails
        {
            get { return GetValue(() => this.Emails); }
            set { SetValue(() => this.Emails, value); }
        }

        /// <summary>
        /// Joins only first and last name with one char; a null part concatenates as empty, so
        /// FirstName "Ann" with LastName null gives "Ann " and both null give " ".
        /// </summary>
        public override string ToString()
        {
            return FirstName + ' ' + LastName;
        }
    }
}
