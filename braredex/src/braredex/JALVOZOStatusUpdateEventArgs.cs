namespace braredex
{
    /// <summary>
    /// Raised when the SDK's connection to the platform comes up (IsReady) or goes down.
    /// </summary>
    public class JALVOZOStatusUpdateEventArgs : System.EventArgs
    {
        internal JALVOZOStatusUpdateEventArgs(bool isReady, string statusMessage)
        {
            IsReady = isReady;
            StatusMessage = statusMessage;
        }

        public bool IsReady { get; private set; }

        public string StatusMessage { get; private set; }

        public override string ToString()
        {
            return "IsReady: " + IsReady.ToString() + ", " + StatusMessage;
        }
    }
}
