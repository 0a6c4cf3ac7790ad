using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.ExceptionServices;
using System.Threading;
using common.api_client_new;
using ha.security_v1;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using braredex.gateway_login;

namespace braredex.web_connectivity
{
    /// <summary>
    /// Gateway services; no values are given, so the order sets the numbers from 0, and adding a
    /// member in the middle shifts those after it.
    /// </summary>
    enum GatewayRestService
    {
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
