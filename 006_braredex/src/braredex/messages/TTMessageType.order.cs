using System.Collections.Generic;
using braredex.messages.order;

namespace braredex.messages
{
    /// <summary>
    /// Registry rows for the order messages (messages/order, with the batch and download replies that carry them).
    /// </summary>
    partial class TTMessageType
    {
        static partial void AddOrderMessages(Dictionary<string, TTMessageType> messages)
        {
            foreach (var row in new Dictionary<string, TTMessageType>
                {
                    { "NewOrderSingle",                                         new TTMessageType(typeof(NewOrderSingle)) },
                    { "OrderCancelRequest",                                     new TTMessageType(typeof(OrderCancelRequest)) },
                    { "OrderCancelReplaceRequest",                              new TTMessageType(typeof(OrderCancelReplaceRequest)) },
                    { "ExecutionReport",                                        new TTMessageType(typeof(ExecutionReport)) },
                    { "ExecutionReportBatch",                                   new TTMessageType(typeof(messages.sdk.ExecutionReportBatch)) },
                    { "OrderCancelReject",                                      new TTMessageType(typeof(OrderCancelReject)) },
                    { "OrderDataDownloadResponse",                              new TTMessageType(typeof(ledger.OrderDataDownloadResponse)) },
                    { "SecurityDefinitionRequest",                              new TTMessageType(typeof(SecurityDefinitionRequest)) },
                    { "SecurityDefinition",                                     new TTMessageType(typeof(SecurityDefinition)) },
                    { "QuoteRequest",                                           new TTMessageType(typeof(QuoteRequest)) },
                    { "QuoteRequestResponse",                                   new TTMessageType(typeof(QuoteRequestResponse)) },
                })
            {
                messages.Add(row.Key, row.Value);
            }
        }
    }
}
