/*
 * Event data carrying one read-only message string, created only from within this assembly.
 */
using Newtonsoft.Json;

namespace braredex
{
	public class AdminMessageEventArgs : System.EventArgs
    {
        private string message;
        internal AdminMessageEventArgs(string message)
        {
            this.message = message;
        }
        public string Message { get { return message; } }
    }
}
