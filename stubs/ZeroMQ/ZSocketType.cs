// Stand-in for the socket types of the clrzmq4 API (namespace ZeroMQ); each maps to a NetMQ socket.
namespace ZeroMQ
{
    public enum ZSocketType
    {
        PUB,
        SUB,
        XPUB,
        XSUB,
        REQ,
        REP,
        ROUTER,
        DEALER
    }
}
