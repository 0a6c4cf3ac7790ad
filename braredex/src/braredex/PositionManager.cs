/*
 * Keeps one position calculator per account and instrument, filled from position snapshots,
 * incremental modifications and real-time fills. The constructor registers handlers for the
 * AccountPositions and AccountPositionModifications message types. Those handlers, OnOrderFilled
 * and OnAccountsUnassigned queue their work on a single WorkerDispatcher rather than doing it on
 * the caller's thread. The shared map positionsByAccount_ is only touched under lock_, so
 * GetPositions and GetPosition can read it from other threads while updates are applied. When
 * positions are disabled, no dispatcher is created and those entry points return without doing
 * anything.
 */
using System;
using System.Collections.Generic;
using braredex.messages;
using braredex.messages.edge_server;
using braredex.messages.juno_up;
using braredex.util;

namespace braredex
{
    internal class PositionManager: IDisposable
    {
        private static readonly CatLogger log = new CatLogger("PosMgr");

        /// <summary>
        /// Created and started only when positions are enabled; it stays null otherwise. Every
        /// calculator built here is handed this same dispatcher.
        /// </summary>
        private WorkerDispatcher dispatcher_;
        
        /// <summary>
        /// Fixed at construction. Each message handler checks it again when it runs, so turning
        /// positions off means registered messages are simply dropped.
        /// </summary>
        private readonly bool enablePositions_;
        
        /// <summary>
        /// Guards positionsByAccount_ and the iteration over priceSubscriptions_ in Dispose.
        /// </summary>
        private readonly object lock_ = new object();
        
        /// <summary>
        /// Account id, then instrument key, then calculator. A snapshot swaps in a whole new inner
        /// map for an account. Modifications and fills edit the inner map in place.
        /// </summary>
        private IDictionary<ulong, IDictionary<InstrumentKey, PositionCalculator>> positionsByAccount_ = new Dictionary<ulong, IDictionary<InstrumentKey, PositionCalculator>>();
        
        /// <summary>
        /// Set only by the public constructor; the shown code reads it only when disposing.
        /// </summary>
        private IDictionary<InstrumentKey, PriceSubscription> priceSubscriptions_ = new Dictionary<InstrumentKey, PriceSubscription>();

        /// <summary>
        /// The dispatcher is started before the handlers are registered, so a message that arrives
        /// as soon as registration happens already finds a running worker to queue onto.
        /// </summary>
        internal PositionManager(bool enablePositions)
        {
            this.enablePositions_ = enablePositions;
            if (this.enablePositions_)
            {
                this.dispatcher_ = new WorkerDispatcher("PositionMgr");
                this.dispatcher_.Run();
            }
            
            // The handler only logs and queues. Building calculators from the snapshot happens
            // later, on the dispatcher.
            TTMessageType.SetAction("AccountPositions", (msg) =>
                                                        {
                                                            if (!this.enablePositions_)
                                                                return;

                                                            if (PositionManager.log.IsDebugEnabled)
                                                                PositionManager.log.Debug("Got account positions response " + msg);

                                                            this.dispatcher_.DispatchAction(() => 
                                                                                            {
                                                                                                OnAccountPositions(msg as AccountPositions);
                                                                                            });
                                                        });
            
            // Same pattern as above, but the queued work applies changes to the existing maps
            // instead of replacing them.
            TTMessageType.SetAction("AccountPositionModifications", (msg) =>
                                                                    {
                                                                        if (!this.enablePositions_)
                                                                            return;

                                                                        if (PositionManager.log.IsDebugEnabled)
                                                                            PositionManager.log.Debug("Got account position modifications response " + msg);

                                                                        this.dispatcher_.DispatchAction(() => 
                                                                                                        {
                                                                                                            OnAccountPositionModification(msg as AccountPositionModifications);
                                                                                                        });
                                                                    });
        }

        /// <summary>
        /// The set is captured by the queued lambda and read later on the worker, so the caller
        /// must not change it after this call.
        /// </summary>
        internal void OnAccountsUnassigned(HashSet<ulong> oldAccounts)
        {
            if (!this.enablePositions_)
                return;

            this.dispatcher_.DispatchAction(() => 
                                            {
                                                this.HandleAccountsUnassigned(oldAccounts);
                                            });
        }

        /// <summary>
        /// This constructor leaves positions disabled, leaves the dispatcher null and registers no
        /// handlers. With it, OnOrderFilled and OnAccountsUnassigned return at once, and the sync
        /// notifications are forwarded directly on the caller's thread.
        /// </summary>
        public PositionManager(IDictionary<InstrumentKey, PriceSubscription> priceSubscriptions_)
        {
            this.priceSubscriptions_ = priceSubscriptions_;
        }

        /// <summary>
        /// If there is no dispatcher, or CheckAccess returns true, the notification goes straight
        /// to JALVOZO.Instance. Otherwise the same method is queued on the dispatcher and runs this
        /// check again there.
        /// </summary>
        internal void OnOrderbookSynced()
        {
            if (this.dispatcher_ is null || this.dispatcher_.CheckAccess())
            {
                JALVOZO.Instance.OnOrderbookSynced();
                return;
            }

            this.dispatcher_.DispatchAction(() => 
                                            {
                                                this.OnOrderbookSynced();
                                            });
        }

        /// <summary>
        /// Same routing as OnOrderbookSynced, carrying the account id through the queued call.
        /// </summary>
        internal void OnAccountSynced(ulong accountId)
        {
            if (this.dispatcher_ is null || this.dispatcher_.CheckAccess())
            {
                JALVOZO.Instance.OnAccountSynced(accountId);
                return;
            }

            this.dispatcher_.DispatchAction(() =>
            {
                this.OnAccountSynced(accountId);
            });
        }

        /// <summary>
        /// Takes no lock itself, so callers must already hold lock_. It returns null when either
        /// the account or the instrument is missing.
        /// </summary>
        private PositionCalculator GetCalculator(AccountKey acct, InstrumentKey key)
        {
            IDictionary<InstrumentKey, PositionCalculator> accountMap = null;
            if (this.positionsByAccount_.TryGetValue(acct.Id, out accountMap))
            {
                PositionCalculator calc = null;
                if (accountMap.TryGetValue(key, out calc))
                {
                    return calc;
                }
            }
            return null;
        }

        /// <summary>
        /// Flattens all accounts into one new list while holding the lock. Callers can keep the
        /// list while later updates change the maps.
        /// </summary>
        public IList<Position> GetPositions()
        {
            IList<Position> positions = new List<Position>();

            lock (this.lock_)
            {
                foreach (KeyValuePair<ulong, IDictionary<InstrumentKey, PositionCalculator>> keyValue in this.positionsByAccount_)
                {
                    foreach (KeyValuePair<InstrumentKey, PositionCalculator> pair in keyValue.Value)
                    {
                        PositionCalculator calculator = pair.Value;
                        positions.Add(calculator.Position);
                    }
                }
            }
            return positions;
        }

        /// <summary>
        /// Callers get Position.Empty, never null, when there is no calculator for the pair.
        /// </summary>
        public Position GetPosition(AccountKey acctKey, InstrumentKey key)
        {
            lock (this.lock_)
            {
                PositionCalculator posn = this.GetCalculator(acctKey, key);
                if (posn is null)
                    return Position.Empty;
                else
                    return posn.Position;
            }
        }

        /**
         * process incoming open positions msg 
         */
        private void OnAccountPositions(AccountPositions positionsMsg)
        {
            // A result of ulong.MaxValue causes the whole snapshot to be ignored, leaving any
            // existing positions for the account untouched.
            ulong acctId = ServiceUtils.ul( positionsMsg.account_id, ulong.MaxValue);
            if (acctId != ulong.MaxValue)
            {
                // Built fresh and filled without the lock, then published below as a whole.
                IDictionary<InstrumentKey, PositionCalculator> acctPositions = new Dictionary<InstrumentKey, PositionCalculator>();

                // outrights first, since stand alone spread pl needs to be updated as the legs are updated
                ProcessInstrumentPositions(acctId, positionsMsg.instrument_positions_no_children, ref acctPositions);
                
                ProcessInstrumentPositions(acctId, positionsMsg.spread_instrument_positions_no_children, ref acctPositions);

                lock (this.lock_)
                {
                    // The new map is published only after it is filled, so readers under the lock
                    // never see a partly loaded snapshot.
                    // A snapshot always replaces any earlier positions for the account rather than
                    // merging with them.
                    // An account whose snapshot produced no usable instruments is not kept as an
                    // empty entry.
                    if (acctPositions.Count == 0)
                    {
                        this.positionsByAccount_.Remove(acctId);
                    }
                    else
                    {
                        this.positionsByAccount_[acctId] = acctPositions;
                    }
                }
            }
        }

        /// <summary>
        /// The calculators are written into acctPositions outside the lock, before that map is
        /// published to positionsByAccount_.
        /// </summary>
        private void ProcessInstrumentPositions(ulong acctId, InstrumentPosition[] instPositionMsgs, ref IDictionary<InstrumentKey, PositionCalculator> acctPositions)
        {
            // A null array adds nothing. If both arrays are null, the map stays empty and the
            // account entry is removed.
            if (instPositionMsgs is null)
                return;

            // If the account cannot be found, the whole array is skipped, not just one record.
            Account acct = JALVOZO.Instance.UserManager.GetAccountById(acctId);
            if (acct is null || acct.IsEmpty())
            {
                log.Error(
                    $"PositionManager | Unable to find account for open position record. account_id: {acctId}");
                return;
            }

            foreach (var posnMsg in instPositionMsgs)
            {
                // Records whose instrument cannot be resolved are logged and skipped; the
                // remaining records are still processed.
                Instrument inst = JALVOZO.PDSService.GetInstrumentByIdInternal(ServiceUtils.ul(posnMsg.instrument_id, ulong.MaxValue), false);
                if (inst is null)
                {
                    log.Error(
                        $"PositionManager | Unable to find instrument id: {posnMsg.instrument_id} for open position record for account id: {acctId}");
                    continue;
                }

                // A fresh calculator is made for every record. If two records name the same
                // instrument key, the later one replaces the earlier one in the map.
                PositionCalculator posnCalc =
                    new PositionCalculator(acct, inst, dispatcher_);
                acctPositions[inst.Key] = posnCalc;

                posnCalc.SetPosition(posnMsg);
            }
        }

        /**
         * apply incremental position update
         */
        private void OnAccountPositionModification(AccountPositionModifications modificationMsg)
        {
            ulong acctId = ServiceUtils.ul( modificationMsg.account_id, ulong.MaxValue);
            // A missing account id or a null modifications list causes the message to be ignored.
            if (acctId != ulong.MaxValue && modificationMsg.modifications != null)
            {
                // When no type is given, the default is Update. A single type applies to every
                // entry in the message.
                PositionModificationType modType = PositionModificationType.Update;
                if (modificationMsg.modification_type.HasValue)
                    modType = (PositionModificationType)modificationMsg.modification_type.Value;

                IDictionary<InstrumentKey, PositionCalculator> acctPositions = null;
                // Unlike the snapshot path, the whole message is applied while holding the lock.
                // Readers therefore see either none of its changes or all of them.
                lock (this.lock_)
                {
                    Account acct = JALVOZO.Instance.UserManager.GetAccountById(acctId);
                    if (acct is null || acct.IsEmpty())
                    {
                        log.Error(
                            $"PositionManager | Unable to find account for position modification record. account_id: {acctId}");
                        return;
                    }

                    // An account that has had no snapshot yet gets an empty map here, which
                    // modifications then fill.
                    if (!this.positionsByAccount_.TryGetValue(acctId, out acctPositions))
                    {
                        acctPositions = new Dictionary<InstrumentKey, PositionCalculator>();
                        this.positionsByAccount_[acctId] = acctPositions;
                    }

                    foreach (var modification in modificationMsg.modifications)
                    {
                        Instrument inst = JALVOZO.PDSService.GetInstrumentByIdInternal(ServiceUtils.ul(modification.instrument_id, ulong.MaxValue), false);
                        if (inst is null)
                        {
                            log.Error(
                                $"PositionManager | Unable to find instrument id: {modification.instrument_id} for open position modification for account id: {acctId}");
                            continue;
                        }

                        PositionCalculator posnCalc = null;
                        // Even a delete first creates a calculator when none exists, so
                        // RemovePosition is always called on a real object before the key is
                        // dropped.
                        if (!acctPositions.TryGetValue(inst.Key, out posnCalc))
                        {
                            posnCalc = new PositionCalculator(acct, inst, dispatcher_);
                            acctPositions[inst.Key] = posnCalc;
                        }
                        if (modType == PositionModificationType.InstrumentDelete)
                        {
                            posnCalc.RemovePosition(modType);
                            acctPositions.Remove(inst.Key);
                        }
                        else
                        {
                            posnCalc.ApplyModification(modification, modType);
                        }
                    }

                    // Drops the account entry once it has no instruments left. This covers a map
                    // created above when every entry was skipped or deleted.
                    if (acctPositions.Count == 0)
                    {
                        this.positionsByAccount_.Remove(acctId);
                    }
                }
            }
        }

        private void HandleAccountsUnassigned(HashSet<ulong> oldAccounts)
        {
            // The lock is taken per account, so readers can get in between accounts during a long
            // removal.
            foreach (var acctId in oldAccounts)
            {
                lock (this.lock_)
                {
                    log.Info($"PositionManager | Removing positions for unassigned account id: {acctId}");

                    IDictionary<InstrumentKey, PositionCalculator> acctPositions = null;
                    if (this.positionsByAccount_.TryGetValue(acctId, out acctPositions))
                    {
                        // Each calculator is told it was removed because its account was
                        // unassigned, before the account entry is dropped.
                        foreach (var posnCalc in acctPositions.Values)
                        {
                            posnCalc.RemovePosition(PositionModificationType.AccountUnassigned);
                        }
                    }

                    // Also runs when the account had no entry; removing an absent key changes
                    // nothing.
                    this.positionsByAccount_.Remove(acctId);
                }
            }
        }

        internal void OnOrderFilled(Fill fill)
        {
            if (!this.enablePositions_)
                return;

            // Bank algo orders are always queued. Other orders are queued only when they are
            // neither synthetic nor staged.
            if (!fill.Order.IsBankAlgo)
            {
                // skip synthetic orders as we will process legs
                if (fill.Order.IsSynthetic || fill.Order.IsStaged)
                    return;
            }

            this.dispatcher_.DispatchAction(() => 
                                            {
                                                this.ProcessRealtimeFill(fill);
                                            });
        }

        /// <summary>
        /// The fill is rejected, with a log entry, when it has the shared empty instrument, an
        /// account id of ulong.MaxValue, or an account that cannot be found. The account lookup
        /// happens before the lock is taken.
        /// </summary>
        internal void ProcessRealtimeFill(Fill fill)
        {   
            Instrument inst = fill.Instrument;
            if (ReferenceEquals(inst, Instrument.Empty))
            {
                log.Error($"PositionManager | Fill instrument is empty for order id: {fill.SiteOrderKey} fill exec id: {fill.ExchangeTransactionNumber} Not adding fill to position.");
                return;
            }

            ulong acctId = fill.AccountId;
            if (acctId == ulong.MaxValue)
            {
                log.Error($"PositionManager | Fill acctId is empty for order id: {fill.SiteOrderKey} fill exec id: {fill.ExchangeTransactionNumber} Not adding fill to position.");
                return;
            }

            IDictionary<InstrumentKey, PositionCalculator> acctPositions = null;
            PositionCalculator posnCalc = null;
            
            Account acct = JALVOZO.Instance.UserManager.GetAccountById(acctId);
            if (acct is null || acct.IsEmpty())
            {
                log.Error($"PositionManager | Unable to find account for realtime fill. account_id: {acctId}");
                return;
            }
            lock (this.lock_)
            {
                // A fill that arrives before any snapshot creates the maps itself. A later
                // snapshot replaces the whole account map, including calculators created here.
                if (!this.positionsByAccount_.TryGetValue(acctId, out acctPositions))
                {
                    acctPositions = new Dictionary<InstrumentKey, PositionCalculator>();
                    this.positionsByAccount_[acctId] = acctPositions;
                }

                acctPositions.TryGetValue(inst.Key, out posnCalc);
                if (posnCalc is null)
                {
                    posnCalc = new PositionCalculator(acct, inst, dispatcher_);
                    acctPositions[inst.Key] = posnCalc;
                }
                
                // Applied while holding the lock, so GetPosition never observes a fill that is
                // only partly applied.
                posnCalc.ApplyFill(fill);
            }
        }
        
        #region IDisposable Support

        /// <summary>
        /// After the first Dispose, later calls do nothing.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    lock (this.lock_)
                    {
                        // Iterated under the lock so the dictionary is not walked while other code
                        // holds lock_.
                        foreach (PriceSubscription priceSubscription in this.priceSubscriptions_.Values)
                        {
                            priceSubscription.Dispose();
                        }
                    }
                }

                this.disposedValue = true;
            }
        }

        /// <inheritdoc></inheritdoc>
        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion
    }
}
