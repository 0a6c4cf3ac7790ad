/*
 * Sources of an account identifier; the default zero is Unknown, while NotSet is -1.
 */
namespace braredex
{
    internal enum AcctIdSource { NotSet=-1, Unknown=0, Bic=1, SidCode=2, Tfm=3, Omgeo=4, DtccCode=5, Other=6 }
}
