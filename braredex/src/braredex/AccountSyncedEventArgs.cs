using System;

namespace braredex
{
    /// <summary>
    /// Represents data associated with an account sync change event
    /// </summary>
    public class AccountSyncedEventArgs : EventArgs
    {
        private readonly Account account_;

        /// <summary>
        /// The account related to the event
        /// </summary>
        public Account Account
        {
            get
            {
                return account_;
            }
            
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="account">account sync'ed</param>
        public AccountSyncedEventArgs(Account account)
        {
            account_ = account;
        }

        /// <summary>
        /// Describe this event.
        /// </summary>
        /// <returns>A human-readable description of this event.</returns>
        public override string ToString()
        {
            // Throws if the event was constructed with a null account.
            return account_.ToString();
        }
    }
}
