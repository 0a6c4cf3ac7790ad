using System;

namespace braredex
{
	/// <summary>
	/// The EventArgs passed to the CredentialsNeeded callback.
	/// It contains 2 properties that should be set by the callback to provide valid credentials for authentication.
	/// </summary>
	public class CredentialsNeededEventArgs : EventArgs
	{
		/// <summary>
		/// Created by the library only. The callback fills in UserName and UserPwd.
		/// </summary>
		internal CredentialsNeededEventArgs()
		{; }
		
		/// <summary>
		/// The user's account name for authentication in the system.
		/// </summary>
		public string UserName
		{ get; set; }


		/// <summary>
		/// This user's password.
		/// </summary>
		public string UserPwd
		{ get; set; }
	}
}
