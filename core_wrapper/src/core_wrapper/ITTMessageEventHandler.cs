namespace core_wrapper
{
    /// <summary>
    /// Receives the engine's order and message callbacks: protobuf execution reports as bytes,
    /// other messages as JSON.
    /// </summary>
    internal interface ITTMessageEventHandler
    {
        void OnConfigured(string exchAssocId);
        void OnOrderCancelReject(string orderCancelRejJson);
        void OnExecutionReport(byte[] data);
        void OnRiskUp(byte[] data);
        void OnAccountDownloadEnd(ulong accountId);
        void OnAccountDownloadFailed(ulong accountId);
        void OnTTMessage(string jsonMsg);
        void OnUnsubscribed();
        void OnEpiqUpdate(string jsonMsg);
    }
}
