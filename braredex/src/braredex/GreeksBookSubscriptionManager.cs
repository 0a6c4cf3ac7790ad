using System;
using System.Collections.Generic;
using braredex.subscription;
using braredex.util;

namespace braredex
{
  //============================================================
  /// <summary>
  /// Greek Class for Maintaining subscriptions to books
  /// </summary>
  internal class GreeksBookSubscriptionManager
  {
    private static readonly CatLogger log = new CatLogger("GRKBSM");

    /// The id of the instrument this subscription manager is online for
    private ulong instrID;

    /// <summary>
    /// Stays null when the subscriber constructor is used, until the first snapshot arrives.
    /// </summary>
    internal InstrumentGreekDataBook internalBook_;

    /// The subscribers to this book
    private List<ISubscriber<GreekDataUpdate>> bookSubscribers_ = new List<ISubscriber<GreekDataUpdate>>();

    private object subScriberLock_ = new object();

    /// Constructor using a snapshot update
    internal GreeksBookSubscriptionManager(ulong instrumentId, GreekDataUpdate snapUpdate)
    {
      instrID = instrumentId;
      // This constructor starts with a book but no subscribers.
      internalBook_ = InstrumentGreekDataBook.CreateBookFromSnapshot(snapUpdate);
    }

    /// Constructor wtih a given id and single subscriber
    internal GreeksBookSubscriptionManager(ulong id, ISubscriber<GreekDataUpdate> subscriber)
    {
      instrID = id;
      bookSubscribers_.Add(subscriber);
    }

    internal void AddSubscriber(ISubscriber<GreekDataUpdate> subscriber)
    {
      lock (subScriberLock_)
      {
        foreach (var sub in bookSubscribers_)
        {
          // Matching is by reference, so the same subscriber is never added twice.
          if (ReferenceEquals(sub, subscriber))
          {
            // already in place
            return;
          }
        }

        // only internal use, so lock the subscriber vector and add in there
        bookSubscribers_.Add(subscriber);
      }

      // and take this opportunity to send an initial book snapshot to subscriber
      if (internalBook_ != null)
      {
        subscriber.HandleUpdate(internalBook_.GetCurrentSnapshot());
      }
    }

    /// <summary>
    /// Returns true only when this call leaves the list empty; if the list was already empty it
    /// returns false.
    /// </summary>
    internal bool RemoveSubscriber(ISubscriber<GreekDataUpdate> subscriber)
    {
      bool shouldRemove = false;
      lock (subScriberLock_)
      {
        if (bookSubscribers_.Count == 0)
          return false;

        // only internal use, so lock the subscriber vector and remove from here
        bookSubscribers_.Remove(subscriber);

        shouldRemove = bookSubscribers_.Count == 0;
      }

      return shouldRemove;
    }

    internal void ApplySnapshot(GreekDataUpdate snapshotUpdate, bool isChain)
    {
      if (internalBook_ == null)
        internalBook_ = InstrumentGreekDataBook.CreateBookFromSnapshot(snapshotUpdate);
      else
        internalBook_.ApplySnapshot(snapshotUpdate);

      // Chain snapshots update the cached book but are not sent to subscribers.
      if (isChain)
        return;

      List<ISubscriber<GreekDataUpdate>> snapSubs = null;
      lock (subScriberLock_)
      {
        if (bookSubscribers_.Count == 0)
          return;

        // Subscribers are copied under the lock and the update is sent after it is released, so a
        // handler can add or remove subscribers without deadlocking or changing the list mid-send.
        snapSubs = new List<ISubscriber<GreekDataUpdate>>(bookSubscribers_.Count);

        // get the list of subscribers while locked; in case they want to respond.
        foreach (var sub in bookSubscribers_)
        {
          snapSubs.Add(sub);
        }
       }
      SubscriptionManager<GreekDataUpdate>.Instance.DistributeUpdate(snapSubs, snapshotUpdate);

      if(log.IsDebugEnabled)
        log.Debug("process snapshot" + Environment.NewLine + snapshotUpdate);
    }

    /// <summary>
    /// Sends a status-only update to a copy of the current subscribers; with no subscribers,
    /// nothing is sent.
    /// </summary>
    internal void SendStatus(SubscriptionStatus reason)
    {
      List<ISubscriber<GreekDataUpdate>> updateSubs = null;
      lock (subScriberLock_)
      {
        if (bookSubscribers_.Count == 0)
          return;

        updateSubs = new List<ISubscriber<GreekDataUpdate>>(bookSubscribers_.Count);
        // get the list of subscribers while locked; in case they want to respond.
        foreach (var sub in bookSubscribers_)
        {
          updateSubs.Add(sub);
        }
      }
      var update = new GreekDataUpdate(reason);
      SubscriptionManager<GreekDataUpdate>.Instance.DistributeUpdate(updateSubs, update);
    }
  }
}
