/*
 * NotSet and Unknown sit below zero, leaving 0 through 3 for message kinds.
 */
namespace braredex
{
    internal enum AlgoSideChannelMessageType
    {
        NotSet =-2,
        Unknown=-1,
        Unknownmsg = 0,
        Exportvaluemsg = 1,
        Alertmsg = 2,
        Clicmdresponsemsg = 3
    }
}
