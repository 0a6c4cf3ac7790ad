/*
 * Order type codes with -1 for not set and 0 for unknown; real types run 1 to 4.
 */
namespace braredex
{
    internal enum AutotoolOrderType
        {
            NotSet=-1,
            Unknown=0,                                       
            Native=1,
            Ase=2,
            Aggregator=3,
            Algo=4
        }
}
