/*
 * Names the origins an order can carry, each tied to a fixed integer so stored or sent numbers
 * keep their meaning. Numbering starts at 0, so a default-initialized value is SOURCE_ASE rather
 * than an unset marker.
 */
namespace galrotor.order.enums
{
    public enum Source
    {
        SOURCE_ASE = 0,
        SOURCE_ALGO = 1,
        SOURCE_NTW = 2,
        /// <summary>
        /// The invalid marker is 3, in the middle of the range rather than at an end, so checking
        /// against the largest value does not exclude it.
        /// </summary>
        SOURCE_INVALID = 3,
        SOURCE_T_TRADER = 4,
        /// <summary>
        /// No member has the value 5, so a raw 5 maps to no name.
        /// </summary>
        SOURCE_MOBILE = 6,
        SOURCE_ROE = 7,
        SOURCE_PYRATE = 8,
        SOURCE_EXTERNAL = 9,
        SOURCE_FIX_ADAPTER = 10,
        SOURCE_AGGREGATOR = 11,
        SOURCE_BOUNCER = 12,
        SOURCE_LAMBDA_LIQUIDATOR = 13,
        SOURCE_EXTERNAL_FIX_ADAPTER = 14,
        SOURCE_PRIME_ASE = 15,
        SOURCE_NIMBUS = 16,
        SOURCE_ADL = 17,
        SOURCE_TTSDK = 18,
        SOURCE_TT_ALGO = 19,
        SOURCE_ADL_PRIME = 20,
        SOURCE_TTSDK_PRIME = 21,
        SOURCE_TT_ALGO_PRIME = 22,
        SOURCE_CHART = 23,
        SOURCE_TTD = 24,
        SOURCE_TTD_CHART = 25,
        SOURCE_TTINT = 26,
        SOURCE_TT_ADMIN = 27,
        SOURCE_DOTNET_API_CLT = 28,
        SOURCE_DOTNET_API_SRV = 29,
        SOURCE_CPP_API = 30,
        SOURCE_OPTIONS_RISK = 31,
        SOURCE_EXTERNAL_UPLOAD = 32,
        SOURCE_STAGER = 33,
        SOURCE_SCORE = 34,
        SOURCE_FIX_ADAPTER_CHILD_ROUTER = 35,
    }
}
