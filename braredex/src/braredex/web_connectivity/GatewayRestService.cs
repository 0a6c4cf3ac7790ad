/*
 * Lists gateway REST services as an internal enum whose values count up from zero.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace braredex.web_connectivity
{
    enum GatewayRestService
    {
        /// <summary>
        /// TtId is 0, the default, and reordering the members renumbers every one after it.
        /// </summary>
        TtId,
        Pds,
        Roe,
        Risk,
        Ledger,
        Monitor,
        AlgoStore,
        Admin,
        Schedules
    }
}
