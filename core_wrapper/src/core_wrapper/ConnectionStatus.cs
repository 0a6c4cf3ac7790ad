/*
 * Names the connection states, from Unknown and Up through several components being down to no
 * connectivity.
 */
namespace core_wrapper
{
    internal enum ConnectionStatus
    {
        Unknown,
        Up,
        RiskDown,
        OrderConnectorDown,
        SyntheticEngineDown,
        NoConnectivity
    }
}
