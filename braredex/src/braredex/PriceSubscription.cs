using System;
using System.Collections.Generic;
using braredex.subscription;
using braredex.util;

namespace braredex
{
  /// <summary>
  /// The Price Subscription subscribes to Inside Market prices (ie aggregated depth) for a given Instrument and Depth settings (BBO or 5 or 10 Aggregated Price Levels).
  /// The FEU's will be populated with instrument details and market data including the BestBidPrice, BestAskPrice and other fields.
  /// This price subscription does not include Market By Order depth. Please use the Market Depth Subscription for Market By Order market data. 
  /// This price subscription uses the event based API and is therefore recommended for high performance clients that need to process data quickly.
  /// </summary>
  /// <remarks>
  /// <para>You may use more than one price subscription object per instrument to receive more than one price feed per instrument. (ie you can have multiple distinct price subscriptions on the same instrument.)</para>
  /// <para>Price updates are delivered via the FieldsUpdated event. The dispatcher thread calls all handlers on dispatch of each price update. 
  /// The Dispatcher allows the user to control where in the users application the price updates are processed.</para>
  /// <para>See <see cref="JALVOZO"/> on categories of TT SDK objects and threding requirements. Most objects must be created on their dispatcher threads.
  /// Session object on the other hand may be created ON ANY THREAD, INCLUDING THE DISPATCHER THREAD, provided you do not block the session object thread.</para>
  /// </remarks>
  public class PriceSubscription : Subscription
  {
    /// <summary>
    /// </summary>
    /// <param name="ex"></param>
    override internal void LogException(Exception ex)
    {
      log.LogException("User handler threw an exception. ", ex);
    }

    /// <summary>
    /// Static logger for the class
    /// </summary>
    protected readonly static CatLogger log = new CatLogger("PrcSub");

    /// <summary>
    /// Price Subscription updates are sent on this object
    /// </summary>
    protected readonly Instrument instrument_;

    /// <summary>
    /// Stores details on Instrument
    /// </summary>
    private InstrumentMarketDataCache fieldCache_;

    /// <summary>
    /// Stores details on Greeks
    /// </summary>
    private InstrumentGreekDataCache greeksCache_;

    /// <summary>
    /// Depth Level, BOOK or PRICE etc.
    /// </summary>
    private PriceSubscriptionSettings settings_;

    /// <summary>
    /// Publically exposed fields (market data fields and other fields).
    /// </summary>
    private PriceSubscriptionFields subscriptionFields_;
    private bool started_;
    private object lockUpdates_;

    /// <summary>
    /// Queue of updates waiting to be processed.
    /// </summary>
    private List<MarketDataUpdate> pendingUpdates;

    /// <summary>
    /// Fields updated event
    /// </summary>
    public event EventHandler<FieldsUpdatedEventArgs> FieldsUpdated;

    /// <summary>
    /// Create a new price subscription based on an instrument and dispatcher.
    /// </summary>
    /// <param name="instrument">Instrument to receive price feed.</param>
    /// <param name="dispatcher">Dispatcher the price updates will be fed on.</param>
    public PriceSubscription(Instrument instrument, Dispatcher dispatcher)
      : base(dispatcher)
    {
      settings_ = PriceSubscriptionSettings.CreateDefaultSettings();
      lockUpdates_ = new object();
      lockGreekUpdates_ = new object();
      preLogText_ = "PriceSub";
      // The null check follows the base constructor, which has already received the dispatcher.
      if (dispatcher == null)
      {
        throw new Exception("must construct with a valid dispatcher");
      }
      instrument_ = instrument;
      // The log prefix includes the Id and instrument names; null instrument parts become empty
      // text, so construction never throws on a null instrument and Start reports it instead.
      preLogText_ = String.Concat("PS", Id.ToString(), "_", instrument?.Name, "_", instrument?.InstrumentDetails?.Id.ToString(), " " );
    }

    /// <summary>
    /// Gets or sets the price subscription settings, this includes the settings for greeks and the PriceData level required.
    /// </summary>
    public PriceSubscriptionSettings Settings
    {
      get
      {
        return settings_;
      }
      set
      {
        settings_ = value;
      }
    }

    /// <summary>
    /// Gets the instrument this subscription is for. 
    /// </summary>
    internal Instrument Instrument
    {
      get
      {
        return instrument_;
      }
    }

    /// <summary>
    /// Gets the current set of fields containing the latest data. This also contains the setting fields used to tell what updates means (eg, snapshot, etc.)
    /// </summary>
    public PriceSubscriptionFields Fields
    {
      get
      {
        return subscriptionFields_;
      }
    }
    //racy greek updates are cached and posted separately from market updates, 

    /// <summary>
    /// Lock guarding the pending greek update.
    /// </summary>
    private object lockGreekUpdates_;

    /// <summary>
    /// Greek updates waiting for the dispatcher, oldest first
    /// </summary>
    private List<GreekDataUpdate> pendingGreekUpdate = new List<GreekDataUpdate>();


    private bool greeksSubscribed_ = false;


    /// <summary>
    /// Handle greek updates
    /// </summary>
    /// <param name="update"></param>
    internal void HandleGreekUpdate(GreekDataUpdate update)
    {
      if (disposedValue) return;

      bool blnDispatchGreekProcess = false;
      lock (lockGreekUpdates_)
      {
        // Greek updates carry only changed fields, so each is kept, in order; only the first of
        // a batch dispatches, so one dispatch is outstanding at a time.
        pendingGreekUpdate.Add(update);
        blnDispatchGreekProcess = pendingGreekUpdate.Count == 1;
      }
      if (blnDispatchGreekProcess)
      {
        dispatcher_.DispatchAction(() => processGreekUpdate());
      }
    }

    /// <summary>
    /// See HandleGreekUpdate
    /// </summary>
    private void processGreekUpdate()
    {
      List<GreekDataUpdate> greekUpdates = null;
      lock (lockGreekUpdates_)
      {
        // Taking and clearing the pending updates under the lock lets the next HandleGreekUpdate
        // post a fresh dispatch.
        greekUpdates = pendingGreekUpdate;
        pendingGreekUpdate = new List<GreekDataUpdate>();
      }

      foreach (GreekDataUpdate greekUpdate in greekUpdates)
      {
        if (log.IsDebugEnabled)
        {
          log.Debug(String.Concat(preLogText_, "got greek update ", greekUpdate));
        }

        FieldsUpdatedEventArgs updateArgs;
        try
        {
          greeksCache_.HandleUpdate(greekUpdate.GreekData);

          //only send updates IF greek fields have changed.
          if (!greeksCache_.HasChangedFields) continue;

          // Rebuilding the fields with the current market cache keeps market and greek data in one
          // consistent published object.
          subscriptionFields_ = new PriceSubscriptionFields(fieldCache_, greeksCache_, this, true, 0, 0, 0);

          updateArgs = new FieldsUpdatedEventArgs(subscriptionFields_, UpdateType.Incremental, null
                                                  , SubscriptionStatus.Ok, UpdateDataType.GreekData);
        }
        catch (Exception ex)
        {
          log.LogException(String.Concat(preLogText_, "Error processing greeks update ", ex.Message), ex);
          updateArgs = new FieldsUpdatedEventArgs(null, UpdateType.Incremental, new AsyncOperationError(ex),
                                               SubscriptionStatus.UnknownFail, UpdateDataType.GreekData);
        }

        InvokeEventHandler(FieldsUpdated, updateArgs);
      }
    }

    /// <summary>
    /// Names the statuses that indicate a problem.
    /// </summary>
    /// <param name="status"></param>
    /// <param name="errorMsg"></param>
    /// <returns></returns>
    private Boolean IsErrorStatus(SubscriptionStatus status, out string errorMsg)
    {
      errorMsg = string.Empty;
      // ProductNotFound and NotAllowedOffline are treated as non-errors, so no failure event is
      // raised for them.
      if (status == SubscriptionStatus.Ok ||
          status == SubscriptionStatus.ProductNotFound ||
          status == SubscriptionStatus.NotAllowedOffline)
      {
        return false;
      }

      errorMsg = String.Concat(preLogText_, "failed. Status:", status.ToString());
      if (status == SubscriptionStatus.SubscriptionLimitExceeded)
      {
        if (JALVOZO.Instance.Options.Environment == ServiceEnvironment.UatCert)
        {
          errorMsg += " Exceeded price subscription limit. The UAT environment only supports a limited number price subscriptions";
        }
        else
        {
          errorMsg += " Exceeded price subscription limit. Consider a higher usage plan.";
        }
      }
      else if (status == SubscriptionStatus.NoEntitlement)
      {
        if (JALVOZO.Instance.Options.Mode == JALVOZOOptions.SDKMode.Client)
        {
          errorMsg += " This user is not permitted to see this data. Please check the SDK Client Market Data settings for this exchange in TT Setup.";
        }
        else
        {
          errorMsg += " This user is not permitted to see this data. Please check the FIX and SDK Server Market Data settings for this exchange in TT Setup.";
        }
      }
      else if (status == SubscriptionStatus.NeedsMarketdataAgreement)
      {
        errorMsg += " This user needs to sign a market data agreement for this exchange in TT Setup.";
      }

      log.Warning(errorMsg);
      return true;
    }

    /// <summary>
    /// Handle update from the market data service.
    /// </summary>
    /// <param name="update">Update from MDS.</param>
    internal void HandleUpdate(MarketDataUpdate update)
    {
      if (disposedValue) return;

      if (update.IsStatusMsg)
      {
        //could do this anyway, but IS needed with Direct delivery as status update is NOT buffered until processUpdate is called
        //so we set the status back in processUpdate and NO errors are triggered.  On the dispatcher thread the statuses will be pushed
        //after the processed updates so the correct status is displayed.
        if (JALVOZO.Instance.Options.ServerPriceDelivery == JALVOZOOptions.PriceDelivery.Direct)
        {
          processStatus(update);
          return;
        }
        dispatcher_.DispatchAction(() => processStatus(update));
        return;
      }

      //subscribe to the subscribed EOD data if available
      if (update.IsSnaphsot && settings_.IncludeGreeks && !greeksSubscribed_)
      {
        greeksSubscribed_ = true;
        // The subscribe call is queued on the API inbound queue rather than run on the update
        // thread.
        JALVOZO.Instance.APIInboundQueue.QueueTask(() => 
          JALVOZO.OptionsDataService.SubscribeToGreeks(instrument_.InstrumentDetails.Id, myGreekSubscriber));
      }

      if (JALVOZO.Instance.Options.ServerPriceDelivery == JALVOZOOptions.PriceDelivery.Direct)
      {
        // In Direct delivery the list is the single-slot list built in Start, so each update
        // overwrites slot 0 and is processed at once on the calling thread with no coalescing;
        // this relies on Start having run with Direct mode set, otherwise pendingUpdates is null
        // here.
        pendingUpdates[0] = update;
        processUpdate();
        return;
      }


      bool blnDispatchMarketDataProcess = false;
      int count = 1;
      lock (lockUpdates_)
      {
        // A snapshot discards any queued incrementals because it replaces the whole state; a fresh
        // list also means a new dispatch is posted, so the dispatcher may briefly hold two
        // actions, the older of which then finds the list already taken or null.
        if (pendingUpdates == null || update.IsSnaphsot)
        {
          pendingUpdates = new List<MarketDataUpdate>();
          // Only the update that creates the list posts a dispatch; later updates join the same
          // batch, so one processUpdate call drains many updates.
          blnDispatchMarketDataProcess = true;
        }
        pendingUpdates.Add(update);
        count = pendingUpdates.Count;
      }
      if (blnDispatchMarketDataProcess)
      {
        dispatcher_.DispatchAction(() => processUpdate());
      }
      else
      {
        // Backlog logging fires only on multiples of 10 (from 10), or 25 (from 25 upward),
        // escalating to Error at 100 or more, e.g. counts 10, 20, 25, 50, 75, 100, 125 log once
        // each and 30 logs nothing.
        if (count >= 100)
        {
          if (count % 25 == 0)
          {
            log.Error(String.Concat(preLogText_, " ", count, " pending updates waiting (more than 100).  Please check what is holding up the processing of price updates on the dispatcher thread for this price subscription."));
          }
        }
        else if (count >= 25)
        {
          if (count % 25 == 0)
          {
            log.Warning(String.Concat(preLogText_, " ", count, " pending updates waiting (more than 25)."));
          }
        }
        else if (count >= 10)
        {
          if (count % 10 == 0)
          {
            log.Info(String.Concat(preLogText_, " ", count, " pending updates waiting (more than 10)."));
          }
        }
      }
    }

    /// <summary>
    /// See HandleUpdate
    /// </summary>
    private void processUpdate()
    {
      List<MarketDataUpdate> localUpdateQueue = null;

      if (JALVOZO.Instance.Options.ServerPriceDelivery == JALVOZOOptions.PriceDelivery.Direct)
      {
        // Direct mode reuses the single-slot list without taking the lock or clearing it, so the
        // element is simply overwritten by the next update.
        localUpdateQueue = pendingUpdates; //dont clear any queue as not in buffered mode so just grab first update.
      }
      else
      {
        lock (lockUpdates_)
        {
          localUpdateQueue = pendingUpdates;
          pendingUpdates = null;
        }
        // A second queued dispatch can run after the first already took the batch, so a null list
        // here just means nothing is left to process.
        if (localUpdateQueue == null) return;
      }
      UpdateType updateType;
      FieldsUpdatedEventArgs updateArgs;

      if (log.IsDebugEnabled)
      {
        foreach (MarketDataUpdate update in localUpdateQueue)
        {
          log.Debug(String.Concat(preLogText_, "got market update ", update));
        }
      }

      // A batch begins with a snapshot only if the list was recreated for it, because a snapshot
      // always starts a new list; the batch type is taken from its first element.
      updateType = localUpdateQueue[0].IsSnaphsot ? UpdateType.Snapshot : UpdateType.Incremental;
      try
      {
        //handle the updates, this is also where we filter any price levels you dont need like depth
        fieldCache_.HandleUpdate(localUpdateQueue, settings_.PriceData);

        //only send updates IF not a snapshot and market data fields have changed
        if (updateType == UpdateType.Incremental && !fieldCache_.HasChangedFields) return;

        //get the fields to be exposed upto the user, these are published as the new "current"
        MarketDataUpdate lastUpdate = localUpdateQueue[localUpdateQueue.Count - 1];


        subscriptionFields_ = new PriceSubscriptionFields(fieldCache_, greeksCache_, this
          , false
          , lastUpdate.ClientRecvTime, lastUpdate.ServerRecvTime, lastUpdate.ExchangeTime);

        //create the args for the event handler and subscribers.
        updateArgs = new FieldsUpdatedEventArgs(subscriptionFields_, updateType, null
                                              , SubscriptionStatus.Ok, UpdateDataType.MarketData);
      }
      catch (Exception ex)
      {
        log.LogException(String.Concat(preLogText_, "Error processing market update ", ex.Message), ex);
        updateArgs = new FieldsUpdatedEventArgs(null, updateType, new AsyncOperationError(ex),
                                             SubscriptionStatus.UnknownFail, UpdateDataType.MarketData);
      }

      InvokeEventHandler(FieldsUpdated, updateArgs);
    }

    /// <summary>
    /// See HandleUpdate
    /// </summary>
    private void processStatus(MarketDataUpdate status)
    {
      string errMsg;
      if (IsErrorStatus(status.Status, out errMsg))
      {
        // An error status publishes a snapshot with the current caches and zero timestamps,
        // carrying the error text and status.
        subscriptionFields_ = new PriceSubscriptionFields(fieldCache_, greeksCache_, this, false, 0, 0, 0);
        FieldsUpdatedEventArgs updateArgs = new FieldsUpdatedEventArgs(subscriptionFields_, UpdateType.Snapshot
          , new AsyncOperationError(new Exception(errMsg)), status.Status, UpdateDataType.NotSet);
        InvokeEventHandler(FieldsUpdated, updateArgs);
      }
    }

    /// <summary>
    /// Subscribes to FIX market data updates with the specfied settings.
    /// </summary>
    public override void Start()
    {
      if (JALVOZO.Instance == null)
      {
        throw new Exception("TTSDK is not created and running.");
      }
      if (!JALVOZO.Instance.IsAuthenticated)
      {
        throw new Exception(preLogText_ + " User is not logged in.");
      }
      if (dispatcher_ == null)
      {
        throw new Exception(preLogText_ + " Dispatcher cannot be null.");
      }
      if (disposedValue)
      {
        throw new Exception(preLogText_ + " object is disposed");
      }
      if (instrument_ == null)
      {
        log.Info(preLogText_ + " Instrument is null.");
        throw new Exception(preLogText_ + " Instrument is null. Please use a valid Instrument object when creating a PriceSubscription.");
      }
      if (settings_.IncludeGreeks)
      {
        // These checks run only when no options service exists; when one exists, greeks proceed
        // without checking the option flag or user permission.
        if (JALVOZO.OptionsService == null)
        {
          if (!JALVOZO.Instance.Options.EnableOptions)
            throw new Exception(preLogText_ + "Option greeks were not enabled when the SDK was initialized. Please set JALVOZOOptions.EnableOptions to true.");
          if (!JALVOZO.Instance.UserManager.AdvancedOptionsPermitted)
            throw new Exception(preLogText_ + "Option greeks are not allowed for this user. Please enabled Advanced Options in TT Setup.");
        }
        // A repeated Start keeps the greek subscriber, so Dispose unsubscribes the one in use.
        myGreekSubscriber = myGreekSubscriber ?? new ISubscriber<GreekDataUpdate>(HandleGreekUpdate);
      }
      // A second Start logs and returns without subscribing again.
      if (started_)
      {
        log.Info(preLogText_ + " has already been started.");
        return;
      }
      log.Info(String.Concat(preLogText_ + ", with type : ", Settings.PriceData.ToString(), " on dispatcherId: ", dispatcher_.DispatcherId.ToString(), " starting...."));
      started_ = true;
      fieldCache_ = new InstrumentMarketDataCache(this, instrument_);

      if (settings_.IncludeGreeks)
      {
        greeksCache_ = new InstrumentGreekDataCache(instrument_, false); //will be updated later when updates arrive
      }
      else
      {
        greeksCache_ = InstrumentGreekDataCache.Empty;
      }

      //if unbuffered builds we just need to fill the list up with nulls to create an array, the nulls will be replaced 
      //with update (one at a time as direct mode is unbuffered remember) each time an update comes in, then processUpdate
      //that single element.
      if (JALVOZO.Instance.Options.ServerPriceDelivery == JALVOZOOptions.PriceDelivery.Direct)
      {
        // Direct mode needs a one-element list so HandleUpdate can assign index 0; assigning into
        // an empty list would throw.
        pendingUpdates = new List<MarketDataUpdate>(1) { null };
      }
      mySubscriber = new ISubscriber<MarketDataUpdate>(HandleUpdate);
      // Subscribing is queued last, after the caches and subscriber exist, so updates never find
      // them unset.
      JALVOZO.Instance.APIInboundQueue.QueueTask(() => JALVOZO.MarketDataService.SubscribeToMarketUpdates(instrument_
        , mySubscriber, Settings, /* aggressive */ false));
    }

    /// <summary>
    /// Special string printing, contains some useful state info. For instance when in a list indexOf or contains <see cref="Collection"/> this may be useful if you have defined your own dispose.
    /// </summary>
    /// <returns>Formatted string describing the subscription</returns>
    public override string ToString()
    {
      return preLogText_;
    }

    /// <summary>
    /// See overloaded method
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // Dispose runs its work once; setting the flag first makes the handlers ignore any update
      // that arrives after this point.
      if (!disposedValue)
      {
        disposedValue = true;
        // Unsubscribing happens only if Start created a subscriber; the greek unsubscribe uses the
        // current settings, so changing IncludeGreeks after Start changes whether it is called.
        if (mySubscriber != null)
        {
          log.Info(String.Concat(@"Disposing " + ToString()));
          JALVOZO.Instance.APIInboundQueue.QueueTask(() =>
          {
            JALVOZO.MarketDataService.UnsubscribeFromMarketUpdates(instrument_
              , mySubscriber, Settings.PriceData, /* aggressive */ false);
            if (settings_.IncludeGreeks)
            {
              JALVOZO.OptionsDataService.UnsubscribeFromGreekUpdates(instrument_.InstrumentDetails.Id, myGreekSubscriber);
            }
          });
        }
      }
    }

    private ISubscriber<MarketDataUpdate> mySubscriber;
    private ISubscriber<GreekDataUpdate> myGreekSubscriber;
    private string preLogText_;
  }
}
