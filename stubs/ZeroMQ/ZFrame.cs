// Stand-in for one message frame of the clrzmq4 API (namespace ZeroMQ): the encoded bytes of a
// string, sent and received as one NetMQ frame.
using System;
using System.Text;

namespace ZeroMQ
{
    public class ZFrame : IDisposable
    {
        internal ZFrame(byte[] data)
        {
            Data = data;
        }

        public ZFrame(string str, Encoding encoding)
        {
            Data = encoding.GetBytes(str);
        }

        internal byte[] Data { get; private set; }

        public string ReadString()
        {
            return Encoding.UTF8.GetString(Data);
        }

        public void Dispose()
        {
        }
    }
}
