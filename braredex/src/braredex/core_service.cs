/*
 * Bridges the application's edge service to a native core SDK. Outgoing order, subscription and
 * side-channel messages are turned into JSON or protobuf bytes and sent through CoreSDK, and SDK
 * callbacks come back into this service through callback objects. A volatile coreInitialized_ flag
 * gates both send methods. Only a connected or initialized status sets it, and shutdown or failure
 * statuses clear it. InitializeEdge must run first, because it fills the handler table used to
 * answer subscriptions and then starts the SDK. Incoming JSON is decoded by OnEdgeMessage and
 * passed to the handler TTMessageType returns for it, and failure responses built in this file
 * take the same path.
 */
using core_wrapper;
using core_wrapper.messages;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using braredex.messages;
using braredex.messages.algo_server;
using braredex.messages.edge_server;
using braredex.messages.order;
using braredex.util;

namespace braredex
{
  internal class CoreService : EdgeServiceBase
  {
    private CoreSDKEventHandlerCallback coreSDKEventHandler_;
    private PriceEventHandlerCallback priceEventHandler_;
    private TTMessageEventHandlerCallback messageEventHandler_;
    private CoreSDK coreSDK_;
    /// <summary>
    /// Set by OnSDKStatus on STATUS_SHUTDOWN, and Shutdown blocks on it, so Shutdown returns only
    /// after the SDK reports that status.
    /// </summary>
    private ManualResetEventSlim eventShutdown = new ManualResetEventSlim();
    /// <summary>
    /// True only between a CONNECTED or INITIALIZED status and the next shutdown or failure status;
    /// a successful Initialize call alone does not set it. It is volatile because status handling
    /// writes it while the send paths read it, possibly on other threads.
    /// </summary>
    private volatile bool coreInitialized_ = false;

    /// <summary>
    /// Filled by InitializeEdge through TTMessageType.GetTypeAndActionByName and null until then;
    /// SendMessage invokes the price subscription and order book handlers directly from these
    /// fields.
    /// </summary>
    private Action<TTMessageType.ITTMessage> msgPriceSubscriptionResponseHandler_;
    private Action<TTMessageType.ITTMessage> msgPriceSnapHandler_;
    private Action<TTMessageType.ITTMessage> msgExecutionReportHandler_;
    private Action<TTMessageType.ITTMessage> msgOrderCancelRejectHandler_;
    private Action<TTMessageType.ITTMessage> msgOrderBookSynchronized_;
    private Action<TTMessageType.ITTMessage> msgEpiqHandler_;

    internal Action<TTMessageType.ITTMessage> PriceSubscriptionResponseHandler => msgPriceSubscriptionResponseHandler_;
    internal Action<TTMessageType.ITTMessage> PriceSnapHandler => msgPriceSnapHandler_;
    internal Action<TTMessageType.ITTMessage> ExecutionReportHandler => msgExecutionReportHandler_;
    internal Action<TTMessageType.ITTMessage> OrderCancelRejectHandler => msgOrderCancelRejectHandler_;
    internal Action<TTMessageType.ITTMessage> OrderBookSynchronized => msgOrderBookSynchronized_;
    internal Action<TTMessageType.ITTMessage> EpiqUpdateHandler => msgEpiqHandler_;

    internal CatLogger Logger => log; 
    internal CoreService(PositionManager posMgr) : base(posMgr, OrderSource.DotnetApiSrv)
    {
      // Each callback object receives this instance and is handed to CoreSDK below; the status
      // callback defined at the end of the file forwards into OnSDKStatus and OnEdgeMessage.
      coreSDKEventHandler_ = new CoreSDKEventHandlerCallback(this);
      priceEventHandler_ = new PriceEventHandlerCallback(this);
      messageEventHandler_ = new TTMessageEventHandlerCallback(this);

      coreSDK_ = new CoreSDK(coreSDKEventHandler_, priceEventHandler_, messageEventHandler_);
    }

    public override void Shutdown()
    {
      // Clearing the flag before calling the SDK makes both send methods refuse new messages
      // during shutdown. The wait is skipped when the flag was already false, so an SDK that never
      // reached a connected status is not waited on.
      if (coreInitialized_)
      {
        coreInitialized_ = false;
        coreSDK_.Shutdown();
        // Blocks until OnSDKStatus handles STATUS_SHUTDOWN and sets the event.
        eventShutdown.Wait();
      }
      coreSDKEventHandler_ = null;
      priceEventHandler_ = null;
      messageEventHandler_ = null;
    }

    internal void KnockKnock(bool connect)
    {
      coreSDK_.KnockKnock(connect);
    }
    
    /// <summary>
    /// Mirrors coreInitialized_, and IsConnected reports the same value. A DISCONNECT_EDGE status
    /// leaves the flag set, so the service still reads as connected after it.
    /// </summary>
    private bool IsConnectionAvailable
    {
      get
      {
        return coreInitialized_;
      }
    }

    public override void StopRetry() { }

    public override bool IsConnected()
    {
      return IsConnectionAvailable;
    }


    /// <summary>
    /// Snapshots are logged every time, together with the request id; incremental updates are
    /// logged only when EnablePriceLogging is on. Both kinds are then passed to the market data
    /// service with the request id.
    /// </summary>
    public void HandlePriceUpdate(string requestId, MarketDataUpdate marketDataUpdate)
    {
      if (marketDataUpdate.IsSnaphsot)
      {
        log.Info("EDGE  IN: {\"PriceSnap\":{\"iid\":" + marketDataUpdate.InstrumentId + ",\"reqs\":[\"" + requestId + "\"]}}");
      }
      else if (JALVOZO.Instance.Options.EnablePriceLogging)
      {
        log.Info("EDGE  IN: {\"PriceUpdate\":{\"iid\":" + marketDataUpdate.InstrumentId + "}}");
      }

      edgeMarketDataService_.InjectMarketDataUpdate(requestId, marketDataUpdate);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void HandleExecutionReport(ExecutionReport execReport)
    {
      // Reports arriving here go straight into the execution book, with the same two false
      // arguments for every report.
      edgeExecutionService_.ExecutionBook.ProcessExecutionReport(execReport, false, false);
    }

    public override bool InitializeEdge(out string errorMsg)
    {
      errorMsg = string.Empty;

      // Resolves each handler by message type name into the fields above.
      // OrderSubscriptionResponse is stored as the order book handler, which SendMessage calls
      // after enabling orders for an account.
      TTMessageType.GetTypeAndActionByName("PriceSubscriptionResponse", out msgPriceSubscriptionResponseHandler_);
      TTMessageType.GetTypeAndActionByName("PriceSnap", out msgPriceSnapHandler_);
      TTMessageType.GetTypeAndActionByName("ExecutionReport", out msgExecutionReportHandler_);
      TTMessageType.GetTypeAndActionByName("OrderCancelReject", out msgOrderCancelRejectHandler_);
      TTMessageType.GetTypeAndActionByName("Epiq", out msgEpiqHandler_);
      TTMessageType.GetTypeAndActionByName("OrderSubscriptionResponse", out msgOrderBookSynchronized_);

      var accounts = new Dictionary<ulong, List<MarketId>>(10);
      // Only the boolean result of loading accounts decides whether the SDK is started. On false
      // the caller is told the accounts could not be loaded, and false is returned.
      if (JALVOZO.Instance.UserManager.LoadAccounts(ref accounts))
      {
        Logger.Info("Initializing core sdk.");
        // Most options are copied from the application options, while useOnload_, lbmAffinity_ and
        // logToConsole_ are fixed here. Environment is converted by a plain enum cast, so both
        // enums must keep matching underlying values.
        CoreOptions coreOptions = new CoreOptions();
        coreOptions.environment_ = (core_wrapper.Environment)JALVOZO.Instance.Options.Environment;
        coreOptions.appKeySecret_ = JALVOZO.Instance.Options.AppSecretKey;
        coreOptions.useOnload_ = false;
        coreOptions.lbmAffinity_ = 0;
        coreOptions.logToConsole_ = false;
        coreOptions.enablePNL_ = JALVOZO.Instance.Options.EnablePositions;
        coreOptions.useIndicativePNL_ = JALVOZO.Instance.Options.UseIndicativeSettleForPnL;
        coreOptions.enableSynthetics_ = JALVOZO.Instance.Options.EnabledServerSideSynthetics;
        coreOptions.spinPriceThread_ = JALVOZO.Instance.Options.SpinPriceThread;
        coreOptions.spinPriceCore_ = JALVOZO.Instance.Options.SpinPriceThreadCore;
        coreOptions.priceWaitMs_ = JALVOZO.Instance.Options.PriceWaitMs;
        coreOptions.numPriceThreads_ = JALVOZO.Instance.Options.ServerPriceThreads;
        coreOptions.priceConfigCheck_ = JALVOZO.Instance.Options.PerformPriceConfigCheck;
        coreOptions.pnlCalcType_ = JALVOZO.Instance.Options.ProfitLossCalculationType;
        coreOptions.filterAccounts_ = JALVOZO.Instance.Options.EnableAccountFiltering;
        coreOptions.enableEpiq_ = JALVOZO.Instance.Options.EnableEstimatedPositionInQueue;
        coreOptions.sdkInstanceId_ = JALVOZO.Instance.Options.SDKInstanceId;
        // Server mode is switched on before Initialize and switched off again only in the
        // STATUS_SHUTDOWN branch of OnSDKStatus.
        util.Logger.ServerMode = true;
        // A true result means the SDK accepted the options. Sends stay refused until OnSDKStatus
        // later sees a connected or initialized status.
        bool status = coreSDK_.Initialize(coreOptions);
        if (status)
          return true;

        JALVOZO.Instance.OnUnableToInitialize("CoreSDK failed to initialize.");
        return status;
      }

      JALVOZO.Instance.OnUnableToInitialize("Unable to load user accounts");

      return false;
    }




    private void tokenRefreshedNotification()
    {
      OnTokenRefreshed();
    }

    private void tokenFailureNotification(string msg)
    {
      OnTokenFailure(msg);
    }

    public override void RefreshToken() {
    }

    /// <summary>
    /// Runs for each status the SDK reports through CoreSDKEventHandlerCallback. Connection-up and
    /// connection-down work is queued on JALVOZO.Instance.IdleQueue rather than run inside the
    /// callback, while login, token and info notices are raised directly.
    /// </summary>
    public void OnSDKStatus(CoreSDKEventHandlerStatus status)
    {
      log.Info("OnStatus event " + status.ToString());
      switch (status)
      {
        case CoreSDKEventHandlerStatus.STATUS_CONNECTED:
        case CoreSDKEventHandlerStatus.STATUS_INITIALIZED:
          // Initial connection is established
          coreInitialized_ = true;
          // CONNECTED and INITIALIZED share this branch, so OnConnectionUp is queued again each
          // time the SDK reports either of them.
          JALVOZO.Instance?.IdleQueue.QueueTask(() => { OnConnectionUp(); });
          break;

        case CoreSDKEventHandlerStatus.STATUS_SHUTDOWN:
          // User called shutdown, and shutdown was successful
          util.Logger.ServerMode = false;
          // Releases the Wait in Shutdown; that method has already cleared the flag, so clearing
          // it here is what matters when the SDK reports this status on its own.
          eventShutdown.Set();
          coreInitialized_ = false;
          break;

        case CoreSDKEventHandlerStatus.STATUS_SERVER_SHUTDOWN:
          // Server forcefully disconnected the core sdk
          coreInitialized_ = false;
          JALVOZO.Instance?.OnLoginError("CoreSDK forced a shutdown.");
          break;

        case CoreSDKEventHandlerStatus.STATUS_NOT_AUTHORIZED:
          // Authentication token failed to authorize
          coreInitialized_ = false;
          JALVOZO.Instance.OnTokenRevoked("CoreSDK Unable to authorize user.");
          break;

        case CoreSDKEventHandlerStatus.STATUS_CLIENT_NEEDS_UPGRADE:
          // Client sdk needs to upgrade to connect
          coreInitialized_ = false;
          JALVOZO.Instance.OnLoginError("CoreSDK requires an upgrade.");
          break;

        case CoreSDKEventHandlerStatus.STATUS_INVALID_PRICE_CONFIG_DOWNLOADED:
          // The connection remains open, the user is informed and may re-subscribe
          JALVOZO.Instance.OnEdgeInfo(EdgeStatusCode.InvalidPriceConfigDownloaded);
          break;

        case CoreSDKEventHandlerStatus.STATUS_DISCONNECT_EDGE:
          // A disconnect happened but the sdk can retry by it self, inform the user and they may decide to shutdown the sdk or continue to let the sdk retry
          JALVOZO.Instance?.IdleQueue.QueueTask(() => { OnConnectionDown(); });
          JALVOZO.Instance.OnEdgeInfo(EdgeStatusCode.EdgeDisconnected);
          break;

        case CoreSDKEventHandlerStatus.STATUS_CONNECTION_FAILED:
          // Connection failure, inform the user
          coreInitialized_ = false;
          JALVOZO.Instance.OnLoginError("Unable to connect to Edge Server.");
          break;

        default:
          break;
      }
    }


    /// <summary>
    /// The attribute lets the catch block below also receive corrupted-state exceptions raised by
    /// the native calls on .NET Framework. Exceptions are logged and rethrown, while a refused send
    /// comes back as false.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public override bool SendOrderMessage(TTMessageType.ITTMessage message, OrderProfile profile)
    {
      try
      {
        if (!IsConnectionAvailable)
        {
          log.Error("EDGE OUT: Attempting to send message on uninitialized SDK. Msg:" + message.ToString());
          return false;
        }

        string errorMsg = "";
        bool status = false;
        // Synthetic orders bypass the type dispatch below: a message of any type is sent as raw
        // JSON through DirectSendEdgeMessage.
        if (profile.OrderReport.IsSynthetic)
        {
          string jsonOrder = message.AsJson();
          status = coreSDK_.DirectSendEdgeMessage(jsonOrder, ref errorMsg);
        }
        else
        {
          var messageType = message.GetType();
          if (messageType == typeof(NewOrderSingle))
          {
            NewOrderSingle nos = (NewOrderSingle)message;
            // client_ip is filled only when it is still 0 and the market is one of the three algo
            // markets or BVMF, OSE or TOCOM. For example, a NewOrderSingle for OSE with client_ip
            // 0 gets ApiSettings.IpAddressAsInt, while one with a nonzero client_ip keeps its
            // value. Replace and cancel requests repeat the same rule.
            if (nos.client_ip == 0 && ((nos.market_id == MarketId.ALGO
              || nos.market_id == MarketId.SDKALGO
              || nos.market_id == MarketId.BANKALGO)
              || nos.market_id == MarketId.BVMF
              || nos.market_id == MarketId.OSE
              || nos.market_id == MarketId.TOCOM))
              nos.client_ip = (uint)ApiSettings.IpAddressAsInt;

            // New orders and small price-quantity requests go out as protobuf bytes with their
            // length, tagged with the instrument id and side from the profile. Replace and cancel
            // requests go out as JSON.
            galrotor.order.NewOrderSingle.Builder builder = galrotor.order.NewOrderSingle.CreateBuilder();
            var nosBytes = nos.LoadToProtobuf(builder).ToByteArray();
            status = coreSDK_.SendProtoOrderMessage(core_wrapper.Header.MessageType.TT_FROM_WORLD_NEW_ORDER, nosBytes, (uint)nosBytes.Length, profile.Instrument.InstrumentDetails.Id, profile.Side, ref errorMsg);
          }
          else if (messageType == typeof(OrderCancelReplaceRequest))
          {
            OrderCancelReplaceRequest nos = (OrderCancelReplaceRequest)message;
            if (nos.client_ip == 0 && ((nos.market_id == MarketId.ALGO
              || nos.market_id == MarketId.SDKALGO
              || nos.market_id == MarketId.BANKALGO)
              || nos.market_id == MarketId.BVMF
              || nos.market_id == MarketId.OSE
              || nos.market_id == MarketId.TOCOM))
              nos.client_ip = (uint)ApiSettings.IpAddressAsInt;

            string orderJson = nos.AsJson();
            status = coreSDK_.SendOrderMessage(core_wrapper.Header.MessageType.TT_FROM_WORLD_REPLACE_ORDER, orderJson, profile.Instrument.InstrumentDetails.Id, profile.Side, ref errorMsg);
          }
          else if (messageType == typeof(OrderSmallPriceQtyRequest))
          {
            galrotor.order.OrderSmallPriceQtyRequest.Builder builder = galrotor.order.OrderSmallPriceQtyRequest.CreateBuilder();
            var nosBytes = ((OrderSmallPriceQtyRequest)message).LoadToProtobuf(builder).ToByteArray();
            status = coreSDK_.SendProtoOrderMessage(core_wrapper.Header.MessageType.TT_FROM_WORLD_SMALL_PQ_ORDER, nosBytes, (uint)nosBytes.Length, profile.Instrument.InstrumentDetails.Id, profile.Side, ref errorMsg);
          }
          else if (messageType == typeof(OrderCancelRequest))
          {
            OrderCancelRequest nos = (OrderCancelRequest)message;
            if (nos.client_ip == 0 && ((nos.market_id == MarketId.ALGO
              || nos.market_id == MarketId.SDKALGO
              || nos.market_id == MarketId.BANKALGO)
              || nos.market_id == MarketId.BVMF
              || nos.market_id == MarketId.OSE
              || nos.market_id == MarketId.TOCOM))
              nos.client_ip = (uint)ApiSettings.IpAddressAsInt;

            string orderJson = nos.AsJson();
            status = coreSDK_.SendOrderMessage(core_wrapper.Header.MessageType.TT_FROM_WORLD_CANCEL_ORDER, orderJson, profile.Instrument.InstrumentDetails.Id, profile.Side, ref errorMsg);
          }
          else
          {
            // status stays false, so this text is logged below as the reason the order was not
            // sent.
            errorMsg = "Attempted to send unsupported order message.";
          }
        }

        if (!status)
        {
          log.Error("Order not sent -> " + errorMsg);
        }

        return status;
      }
      catch (Exception e)
      {
        log.LogException("CORESDK SendOrderMessage", e);
        throw e;
      }
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    public override bool SendMessage(TTMessageType.ITTMessage message)
    {
      try
      {
        if (!IsConnectionAvailable)
        {
          log.Error("EDGE OUT: Attempting to send message on uninitialized SDK. Msg:" + message.ToString());
          return false;
        }

        // Every message is serialized and logged before its type is checked, including types that
        // turn out to be unsupported.
        var jsonMsg = message.AsJson();
        log.Info("EDGE OUT: " + jsonMsg);

        var messageType = message.GetType();
        if (messageType == typeof(PriceSubscriptionRequest))
        {
          PriceSubscriptionRequest request = (PriceSubscriptionRequest)message;
          // A request with no action does nothing and still returns true.
          if (request.action != null)
          {
            switch (request.action.Value)
            {
              case SubscriptionAction.Start:
                // Conflation defaults to on. It is turned off only when exclude_tt_implieds is
                // present and true; a null value leaves it on.
                bool conflate = true;
                if (request.exclude_tt_implieds != null)
                  conflate = !request.exclude_tt_implieds.Value;
                var instrId = request.instrument_id.Value.Value;
                ushort maxDepth = (ushort)request.maximum_depth.Value;
                bool unconflated = request.unconflated_time_sales_data == null ? false : request.unconflated_time_sales_data.Value;
                // Prices are wanted when a depth above 0 or at least one field id is requested.
                // For example, maximum_depth 0 with field_id null gives false, so prices are
                // unsubscribed instead.
                bool reqPriceFields = maxDepth > 0 || (request.field_id == null ? false : request.field_id.Length > 0);
                // status ends as the result of the last subscribe call made: the trades result
                // when only unconflated trades are asked for, the prices result when price fields
                // are asked for. If neither is asked for, both are unsubscribed, status stays 0,
                // and the request is answered with UnknownFail.
                ulong status = 0;
                bool sendSnap = false;

                if (unconflated)
                {
                  status = coreSDK_.SubscribeTrades(request.request_id, instrId, true);
                }
                else
                {
                  coreSDK_.UnsubscribeTrades(request.request_id, instrId);
                }

                if (reqPriceFields)
                {
                  ushort depth = maxDepth;
                  ProductDataService.ReturnCode rc;
                  var instr = JALVOZO.PDSService.GetInstrumentById(instrId, out rc);
                  if (instr != null)
                  {
                    // When the instrument is found, its configured MarketDepth replaces the
                    // requested depth. For example, a request for 5 on an instrument with depth 10
                    // subscribes 10. The requested depth is used only when the lookup returns
                    // null.
                    depth = (ushort)instr.InstrumentDetails.MarketDepth;
                  }
                  // The SDK sets sendSnap through the ref argument. When it is true, a snapshot is
                  // sent below in place of a plain Ok response.
                  status = coreSDK_.SubscribePrices(request.request_id, instrId, depth, true, conflate, true, ref sendSnap);
                }
                else
                {
                  coreSDK_.UnsubscribePrices(request.request_id, instrId);
                }

                if (msgPriceSubscriptionResponseHandler_ == null)
                {
                  log.Warning("EDGE  IN: (No handler): PriceSubscriptionResponse");
                }
                else
                {
                  // status stays 0 when the engine refused the subscription; the request is
                  // then answered with a failure.
                  if (status > 0)
                  {
                    if (sendSnap)
                    {
                      edgeMarketDataService_.SendSnapshot(request.request_id, request.instrument_id.Value.Value);
                    }
                    else
                    {
                      braredex.messages.edge_server.PriceSubscriptionResponse resp = new braredex.messages.edge_server.PriceSubscriptionResponse();
                      resp.request_id = request.request_id;
                      resp.instrument_id = request.instrument_id;
                      resp.status = SubscriptionStatus.Ok;
                      msgPriceSubscriptionResponseHandler_(resp);
                    }
                  }
                  else
                  {
                    braredex.messages.edge_server.PriceSubscriptionResponse resp = new braredex.messages.edge_server.PriceSubscriptionResponse();
                    resp.request_id = request.request_id;
                    resp.instrument_id = request.instrument_id;
                    resp.status = SubscriptionStatus.UnknownFail;
                    msgPriceSubscriptionResponseHandler_(resp);
                  }
                }

                break;

              // A Stop request removes prices and trades. It calls the response handler without
              // the null check used for Start.
              case SubscriptionAction.Stop:
                var instrId2 = request.instrument_id.Value.Value;
                // Prices and trades are both removed, whatever the Start request subscribed, and
                // the answer is Ok in every case.
                coreSDK_.UnsubscribePrices(request.request_id, instrId2);
                coreSDK_.UnsubscribeTrades(request.request_id, instrId2);

                braredex.messages.edge_server.PriceSubscriptionResponse resp2 = new braredex.messages.edge_server.PriceSubscriptionResponse();
                resp2.request_id = request.request_id;
                resp2.instrument_id = request.instrument_id;
                resp2.status = SubscriptionStatus.Ok;
                msgPriceSubscriptionResponseHandler_(resp2);
                break;
            }
          }
          return true;
        }
        else if (messageType == typeof(TTNotifySubscriptionRequest))
        {
          TTNotifySubscriptionRequest request = (TTNotifySubscriptionRequest)message;
          return coreSDK_.SubscribeTTNotify(request.topic);
        }
        else if (messageType == typeof(OrderSubscriptionRequest))
        {
          var orderRequest = (OrderSubscriptionRequest)message;
          // On success, a response with is_synchronized false is passed straight to the order book
          // handler rather than through OnEdgeMessage. On failure nothing is answered and false is
          // returned.
          if (coreSDK_.EnableOrders(orderRequest.account_id.Value.Value))
          {
            OrderSubscriptionResponse resp = new OrderSubscriptionResponse();
            resp.account_id = orderRequest.account_id;
            resp.is_synchronized = false;
            msgOrderBookSynchronized_(resp);
            return true;
          }
          return false;
        }
        else if (messageType == typeof(AlgoSideChannelSubscriptionRequest))
        {
          // Side-channel requests and quote requests are forwarded as raw JSON. If the send fails,
          // a failure response is built and fed to OnEdgeMessage as JSON, so the normal handler
          // for that response type receives it as if it had come from the edge.
          string errorMsg = "";
          if (!coreSDK_.DirectSendEdgeMessage(message.AsJson(), ref errorMsg))
          {
            AlgoSideChannelSubscriptionRequest request = (AlgoSideChannelSubscriptionRequest)message;
            AlgoSideChannelSubscriptionResponse response = new AlgoSideChannelSubscriptionResponse();
            response.request_id = request.request_id;
            response.account_id = request.account_id;
            response.status = SubscriptionStatus.NoConnectivity;
            OnEdgeMessage(response.AsJson());

            return false;
          }
          return true;
        }
        else if (messageType == typeof(AlgoSideChannelRequest))
        {
          string errorMsg = "";
          if (!coreSDK_.DirectSendEdgeMessage(message.AsJson(), ref errorMsg))
          {
            AlgoSideChannelRequest request = (AlgoSideChannelRequest)message;
            AlgoSideChannelResponse resp = new AlgoSideChannelResponse();
            resp.account_id = request.account_id;
            resp.status = AlgoSideChannelRequestStatus.RequestStatusTransportFail;
            OnEdgeMessage(resp.AsJson());

            return false;
          }
          return true;
        }
        else if (messageType == typeof(QuoteRequest))
        {
          string errorMsg = "";
          if (!coreSDK_.DirectSendEdgeMessage(message.AsJson(), ref errorMsg))
          {
            QuoteRequest request = (QuoteRequest)message;
            // The reject copies the instrument, account, market and request ids from the request,
            // so whoever handles it can match it to the quote request.
            QuoteRequestResponse resp = new QuoteRequestResponse();
            resp.instrument_id = request.instrument_id;
            resp.account_id = request.account_id;
            resp.market_id = request.market_id;
            resp.request_id = request.request_id;
            resp.reject_source = RejectSource.Jalvozo;
            resp.reject_reason = QuoteRequestRejectReason.RouterNotAvailable;
            OnEdgeMessage(resp.AsJson());

            return false;
          }
          return true;
        }
        else if (messageType == typeof(RFQSubscriptionRequest))
        {
          string errorMsg = "";
          // If an RFQ subscription fails to send, false is returned and no response is built.
          if (!coreSDK_.DirectSendEdgeMessage(message.AsJson(), ref errorMsg))
          {
            return false;
          }
          return true;
        }

        log.Error("EDGE OUT: Attempted to send unsupported message.");
        return false;

      }
      catch (Exception e)
      {
        log.LogException("CORESDK SendMessage", e);
        throw e;
      }
    }

    /// <summary>
    /// Takes both JSON from the SDK and the responses built in this file. Unknown messages and
    /// messages with no handler are only logged as warnings; otherwise the message is logged and
    /// its handler runs on the calling thread.
    /// </summary>
    public void OnEdgeMessage(string jsonMsg)
    {
      Action<TTMessageType.ITTMessage> msgAction;
      var msgObj = TTMessageType.DeserializeTTJsonMessage(jsonMsg, out msgAction);
      if (msgObj == null)
      {
        Logger.Warning("EDGE  IN: (Unknown msg): " + jsonMsg);
        return;
      }

      if (msgAction == null)
      {
        Logger.Warning("EDGE  IN: (No handler): " + jsonMsg);
        return;
      }

      Logger.Info("EDGE  IN: " + jsonMsg);
      msgAction(msgObj);
    }

    internal void OnUnsubscribedPrices(ulong instrumentId)
    {
      // Passes only the instrument id to the SDK, unlike the request-keyed unsubscribe calls in
      // SendMessage.
      coreSDK_.OnUnsubscribedPrices(instrumentId);
    }

    internal void OnUnsubscribedTrades(ulong instrumentId)
    {
      coreSDK_.OnUnsubscribedTrades(instrumentId);
    }
  }

  /// <summary>
  /// Adapter given to CoreSDK as its status handler. Each override catches and logs any exception,
  /// so a failure inside this service does not escape into the SDK's callback call.
  /// </summary>
  internal class CoreSDKEventHandlerCallback : CoreSDKEventHandler
  {
    CoreService server_;

    public CoreSDKEventHandlerCallback(CoreService server)
    {
      server_ = server;
    }

    public override void OnStatus(CoreSDKEventHandlerStatus status)
    {
      try
      {
        server_.OnSDKStatus(status);
      }
      catch (Exception e)
      {
        server_.Logger.LogException("PriceEventHandlerCallback::OnStatus", e);
      }
    }

    public override void OnAccountStatus(AccountConnectionStatus accountConnections)
    {
      try
      {
        OrderSubscriptionResponse response = new OrderSubscriptionResponse();
        response.account_id = accountConnections.account_id;
        // Holds one ConnectionStatus per connection the SDK reports, and a count of 0 gives an
        // empty array. Market id and status are converted by numeric cast, so the two status enums
        // must share underlying values.
        response.connection_stats = new braredex.messages.edge_server.ConnectionStatus[accountConnections.count];
        for (ulong i = 0; i < accountConnections.count; i++)
        {
          response.connection_stats[i] = new braredex.messages.edge_server.ConnectionStatus();
          core_wrapper.messages.Connection connStatus = accountConnections.connections[i];
          response.connection_stats[i].connection_id = connStatus.id;
          response.connection_stats[i].market_id = (ulong)connStatus.market_id;
          response.connection_stats[i].status = (braredex.messages.edge_server.ConnectionStatus.StatusCode)connStatus.status;
        }
        // Routed through OnEdgeMessage so the OrderSubscriptionResponse handler resolved in
        // InitializeEdge receives it like any other edge message.
        server_.OnEdgeMessage(response.AsJson());
      }
      catch (Exception e)
      {
        server_.Logger.LogException("PriceEventHandlerCallback::OnAccountStatus", e);
      }
    }
  }
}
