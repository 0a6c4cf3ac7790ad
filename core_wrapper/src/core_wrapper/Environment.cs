/*
 * Names the environments, with NotSet as the default zero value.
 */
namespace core_wrapper
{
    internal enum Environment
    {
        NotSet,
        ProdLive,
        ProdSim,
        ProdDelayed,
        UatCert,
        StageCert,
        StageSim,
        DevCert,
        DevSim,
        DevPerf
    }
}
