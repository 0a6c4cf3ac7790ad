using System;

namespace braredex
{
    /// <summary>
    /// A platform user: the signed-in user or one who trades the same accounts.
    /// </summary>
    public class SDKUser
    {
        /// <summary>
        /// No user yet: before the user information is downloaded.
        /// </summary>
        internal SDKUser()
        {
            Name = string.Empty;
            Alias = string.Empty;
            Email = string.Empty;
        }

        internal SDKUser(braredex.messages.solmedex.User user)
        {
            Id = ServiceUtils.ul(user.id, 0);
            Email = ServiceUtils.s(user.email, string.Empty);
            Alias = ServiceUtils.s(user.alias, string.Empty);
            string first = ServiceUtils.s(user.first_name, string.Empty);
            string last = ServiceUtils.s(user.last_name, string.Empty);
            Name = (first + " " + last).Trim();
            if (Name.Length == 0)
            {
                Name = Alias.Length > 0 ? Alias : Email;
            }
        }

        public ulong Id { get; private set; }

        public string Name { get; private set; }

        public string Alias { get; private set; }

        public string Email { get; private set; }

        public ulong CompanyId { get; internal set; }

        public override string ToString()
        {
            return Name + "[" + Id.ToString() + "]";
        }
    }
}
