// Stand-in for the error type of the clrzmq4 API (namespace ZeroMQ): ErrName names the error,
// "ETERM" when the socket's context was terminated.
using System;

namespace ZeroMQ
{
    public class ZException : Exception
    {
        public ZException(string errName)
            : base(errName)
        {
            ErrName = errName;
        }

        public string ErrName { get; private set; }
    }
}
