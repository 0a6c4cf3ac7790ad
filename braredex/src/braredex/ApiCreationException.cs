using System;
using System.Runtime.Serialization;

namespace braredex
{
    /// <summary>
    /// Exceptions thrown by JALVOZO Constructor.
    /// </summary>
    public class ApiCreationException : Exception
    {
        /// <summary>
        /// Reason(s) the exception was thrown
        /// </summary>
        public enum ApiCreationError
        {
            /// <summary>
            /// Unspecified Error
            /// </summary>
            UnspecifiedError,
            /// <summary>
            /// Invalid Parameters specified.
            /// </summary>
            InvalidParameters, 
            /// <summary>
            /// Provided an invalid AppId
            /// </summary>
            InvalidAppKey,
            /// <summary>
            /// Unable to download the application's user.
            /// </summary>
            UnableToDownloadUser, 
            /// <summary>
            /// This instance has already been created.
            /// </summary>
            AlreadyCreated,
            /// <summary>
            /// Unable to reauthenticate.
            /// </summary>
            UnableToReauthenticate,
            /// <summary>
            /// API version is too old and now unsupported.
            /// </summary>
            NewAPIVersionRequired,
            /// <summary>
            /// A new version of the API is available but this version is still supported.
            /// </summary>
            NewAPIVersionAvailable,
            /// <summary>
            /// Login credentials are invalid, build failed
            /// </summary>
            InvalidLogin,
            /// <summary>
            /// Unknown System error with build            
            /// </summary>
            SystemError,
            /// <summary>
            /// Unable to validate api version because of connection issues.
            /// typically you should be able to continue working and potentially
            /// onConnectionUp you will make it here again.
            /// </summary>
            UnableToValidateVersion,

            /// <summary>
            /// The Api responsible for a Windows query is unsupported. <para/>
            /// Upgrade to a newer version of the OS.
            /// </summary>
            UnsupportedOSVersion,
            /// <summary>
            /// Multiple Slow consumers in a short period of time.  A backoff strategy has been implemented. 
            /// </summary>
            MultipleSlowConsumerDisconnects,
            /// <summary>
            /// The user has been deleted on the server.
            /// </summary>
            UserDeleted,
            /// <summary>
            /// The key type used is not acceptable.
            /// </summary>
            InvalidKeyType,
        }

        /// <summary>
        /// Indicates whether the exception should be handled
        /// </summary>
        public bool IsRecoverable
        {
            // Only NewAPIVersionAvailable counts as recoverable. Every other code is treated as
            // fatal.
            get
            {
                if (code_ == ApiCreationError.NewAPIVersionAvailable)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// The code for the api creation exception
        /// </summary>
        public ApiCreationError Code
        {
            get { return code_; }
        }

        private readonly ApiCreationError code_;

        /// <summary>
        /// The constructor used by the API.
        /// </summary>
        /// <param name="code">code attached to this exception instance</param>
        /// <param name="message">the text error message</param>
        public ApiCreationException(ApiCreationError code, string message) : base(message) 
        {
            this.code_ = code;
        }
       
        /// <summary>
        /// The constructor used by the API
        /// </summary>
        /// <param name="code">exception instance</param>
        /// <param name="message"> the text error message</param>
        /// <param name="innerException">prior exception</param>
        public ApiCreationException(ApiCreationError code, string message, Exception innerException) : base(message, innerException)
        {
            this.code_ = code;
        }
      
        /// <summary>
        /// The API will construct one of these.
        /// </summary>
        /// <param name="code">exception code</param> 
        /// <param name="info">not used</param>
        /// <param name="context">not used</param>
        protected ApiCreationException(ApiCreationError code, SerializationInfo info, StreamingContext context): base(info, context) {
            // The code is not read from the serialization info; it comes only from the argument.
            this.code_ = code;
        }

    }
}
