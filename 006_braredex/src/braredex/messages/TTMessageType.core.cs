using System.Collections.Generic;
using braredex.messages.order;

namespace braredex.messages
{
    /// <summary>
    /// Registry rows for the messages defined with the SDK core (OrderFillUpdateResp.cs, Options.gen.cs).
    /// </summary>
    partial class TTMessageType
    {
        static partial void AddCoreMessages(Dictionary<string, TTMessageType> messages)
        {
            foreach (var row in new Dictionary<string, TTMessageType>
                {
                    { "OrderFillUpdateResp",                                    new TTMessageType(typeof(OrderFillUpdateResp)) },
                    { "LoginRequest",                                           new TTMessageType(typeof(options.LoginRequest)) },
                    { "LoginResponse",                                          new TTMessageType(typeof(options.LoginResponse)) },
                })
            {
                messages.Add(row.Key, row.Value);
            }
        }
    }
}
