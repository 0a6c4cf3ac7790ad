/*
 * Tracks greek-data subscriptions for single instruments and for option chains, and sends the
 * matching subscribe and end-subscription requests through JALVOZO.OptionsService. Instrument
 * requests are keyed by instrument id, and chain requests by a Chain value built from market,
 * product, term and strike range. One lock guards both maps. Subscribers are registered with
 * GreekDataSubcriptionManager, and a server request is sent only when no request is stored yet for
 * that key. When the connection comes up, every stored request is sent again with its original
 * subscription id.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using braredex.util;
using braredex.messages;
using braredex.messages.options;
using braredex.web_connectivity;
using braredex.subscription;

namespace braredex
{
    #region OptionsChain

    /// <summary>
    /// Key for a chain subscription. CompareTo orders by mrkId first, then product, term, start
    /// strike and end strike, and the first field that differs decides the result.
    /// </summary>
    internal struct Chain : IEquatable<Chain>, IComparable<Chain>
    {
        public MarketId mrkId;
        public String product;
        public String term;
        /// <summary>
        /// Strike bounds are kept as strings and passed unchanged into the lowStrike and highStrike
        /// query arguments.
        /// </summary>
        public String startStrike;
        public String endStrike;

        public int CompareTo(Chain other)
        {
            if (mrkId < other.mrkId) return -1;
            if (mrkId > other.mrkId) return 1;

            // CompareTo is called on this instance's strings, so a null product, term or strike
            // here throws instead of comparing.
            int cmp = product.CompareTo(other.product);
            if (cmp != 0) return cmp;
            cmp = term.CompareTo(other.term);
            if (cmp != 0) return cmp;
            cmp = startStrike.CompareTo(other.startStrike);
            if (cmp != 0) return cmp;
            cmp = endStrike.CompareTo(other.endStrike);
            if (cmp != 0) return cmp;

            return 0;
        }

        public bool Equals(Chain other)
        {
            // Uses string == for value equality, so two chains whose matching fields are both null
            // still count as equal.
            if (this.mrkId == other.mrkId &&
                this.product == other.product &&
                this.term == other.term &&
                this.startStrike == other.startStrike &&
                this.endStrike == other.endStrike)
            {
                return true;
            }
            return false;
        }
    }
    #endregion

    internal class OptionsMarketDataService : EdgeServiceBase.IConnectionListener
    {
        private readonly static CatLogger log = new CatLogger("OPTMDS");

        /// <summary>
        /// Holds the subscribers. For instruments it is keyed by instrument id, and for chains by
        /// the generated subscription id.
        /// </summary>
        private readonly GreekDataSubcriptionManager GreekDataSubcriptionManager = new GreekDataSubcriptionManager();
        /// <summary>
        /// Maps an instrument id to the request sent for it. An entry stays until an unsubscribe
        /// that the manager accepts removes it.
        /// </summary>
        private readonly IDictionary<ulong, OptionsSubscriptionRequest> subscribedInstruments_ = new ConcurrentDictionary<ulong, OptionsSubscriptionRequest>();
        private readonly IDictionary<Chain, OptionsSubscriptionRequest> subscribedChains_ = new ConcurrentDictionary<Chain, OptionsSubscriptionRequest>();
        /// <summary>
        /// Guards both dictionaries, so each check-then-insert in a subscribe and each
        /// lookup-then-remove in an unsubscribe happens as one step. The concurrent dictionaries
        /// alone would not make those pairs atomic.
        /// </summary>
        private object subscribedInstrumentsLock_ = new object();


        /// <summary>
        /// Resends each stored instrument and chain request unchanged, so the server receives the
        /// same subscription ids the subscribers are already registered under. The loops read the
        /// concurrent dictionaries without the lock, so entries added or removed during the loop
        /// may or may not be included.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.ConnectionUp()
        {
            foreach(var v in subscribedInstruments_)
            {
                var o = v.Value;

                JALVOZO.OptionsService.SendMessage(o);
            }

            foreach (var v in subscribedChains_)
            {
                var o = v.Value;

                JALVOZO.OptionsService.SendMessage(o);
            }
         
        }
   
        /// <summary>
        /// Stored requests are kept when the connection drops, so ConnectionUp can resend them.
        /// </summary>
        void EdgeServiceBase.IConnectionListener.ConnectionDown()
        {
        }

        void EdgeServiceBase.IConnectionListener.TokenRefreshed() { }
        void EdgeServiceBase.IConnectionListener.TokenRelinquished(string msg) { }

        // instrument

        public void UnsubscribeFromGreekUpdates(ulong instrument, ISubscriber<GreekDataUpdate> subscriber)
        {
            log.Info("UnsubscribeFromOptionsUpdates " + instrument + " sub:" + subscriber);

            // Returns early when the manager reports nothing removed, so no end request is sent
            // for a subscriber that was not registered.
            if (!GreekDataSubcriptionManager.UnsubscribeFromUpdates(instrument, subscriber))
                return; // nothing to unsubscribe

            string subKey;
            // Only the subscription id is read under the lock. The send happens outside it, so a
            // slow socket does not hold up other subscribe calls.
            lock (subscribedInstrumentsLock_)
            {
                OptionsSubscriptionRequest sub = null;
                if (!subscribedInstruments_.TryGetValue(instrument, out sub))
                    return;

                subKey = sub.subscription_id;
            }

            if(!JALVOZO.OptionsService.SendMessage(EndOptionsSubscription(subKey)))
                log.Error("Error UnsubscribeFromOptionsUpdates instrument=" + instrument);

            // The entry is removed after the end request is sent, whether or not the send
            // succeeded.
            lock (subscribedInstrumentsLock_)
            {
                subscribedInstruments_.Remove(instrument);
            }
        }

        /// <summary>
        /// Registers the subscriber first. A request is sent only for the first subscription of
        /// this instrument; later calls for the same instrument just add the subscriber.
        /// </summary>
        public void SubscribeToGreeks(UInt64 instrument, ISubscriber<GreekDataUpdate> subscriber)
        {
            GreekDataSubcriptionManager.SubscribeToUpdates(instrument, subscriber);

            OptionsSubscriptionRequest opts = null;

            lock (subscribedInstrumentsLock_)
            {
                if (subscribedInstruments_.ContainsKey(instrument))
                    return;

                // The request is stored before it is sent, so a concurrent second caller finds it
                // and returns without sending a duplicate.
                opts = NewOptionsSubscription(instrument);
                subscribedInstruments_[instrument] = opts;
            }

            if (log.IsDebugEnabled)
                log.Debug("Sending greek data subscription json " + opts);

            // On a failed send the entry stays stored, so a later ConnectionUp resends it. The
            // error is also raised through HandleError.
            if (!JALVOZO.OptionsService.SendMessage(opts))
            {
                string err = "Error SubscribeToGreeks instrument=" + instrument;
                log.Error(err);
                JALVOZO.Instance.HandleError(new GreeksSubscriptionErrorEventArgs(instrument, err));
            }
        }

        /// <summary>
        /// The same generated id is written to the request, to props and into the query text. The
        /// update interval is 500, and the curve is fixed to id -1 with type Individual.
        /// </summary>
        private static OptionsSubscriptionRequest NewOptionsSubscription(UInt64 instrumentId)
        {
            var o = new OptionsSubscriptionRequest();

            o.subscription_id = ApiUtils.GenerateOptionsRequestId();
            o.interval = 500;

            var props = new OptionsProps();

            props.curve_group_id = -1;
            props.curve_group_type = "Individual";
            props.subscription_id = o.subscription_id;
            props.instrument_id = instrumentId;

            props.user_id = JALVOZO.Instance.UserManager.CurrentUserId;
            props.sign_deltas = true;
            o.props = props;

            // The query asks for six theo blocks, each with the full field list. The user id and
            // environment name are spliced in as they read when the request is built.
            o.query = "query { instrument(instrumentId: \"" + instrumentId + "\", " +
                " curveId: \"-1\", curveType: \"Individual\", userId: \""+props.user_id+"\"," +
                " applyFormatting: \"true\", curveEnvironment: \""+ ServiceUrls.EnvironmentUrlBaseName +"\", signDeltas: \"true\", subscriptionId: \"" + o.subscription_id + "\")" +
                " { instrumentId, optionType, strike, underlyingPx,atmVol,stdDev," +
                " autofitTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,}," +
                " userTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,}," +
                " bidImpliedTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,}," +
                "  askImpliedTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,}," +
                " midImpliedTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,}," +
                " settlementTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,} }}";

            return o;
        }

        // chain

        public void UnsubscribeFromGreekUpdates(
            MarketId mrkId,
            String product,
            String term,
            String startStrike,
            String endStrike,
            ISubscriber<QueryDataResponse> subscriber)
        {
            log.Info("UnsubscribeFromOptionsUpdates " + mrkId + " " + product + " " + term + " " + startStrike + " " + endStrike + " sub:" + subscriber);

            // Builds the same Chain key used at subscribe time, so all five values must match
            // exactly for the lookup to succeed.
            Chain chain = new Chain();
            chain.mrkId = mrkId;
            chain.product = product;
            chain.term = term;
            chain.startStrike = startStrike;
            chain.endStrike = endStrike;

            string subKey;
            lock (subscribedInstrumentsLock_)
            {
                OptionsSubscriptionRequest sub = null;
                // Unlike the instrument overload, the manager is called here with the subscription
                // id rather than the market key.
                if (!subscribedChains_.TryGetValue(chain, out sub))
                    return;

                subKey = sub.subscription_id;

                // The server request is ended only when the manager reports a removal; the chain
                // is dropped in the same step, so a subscribe from now on opens a new request.
                if (!GreekDataSubcriptionManager.UnsubscribeFromUpdates(subKey, subscriber))
                    return; // nothing to unsubscribe

                subscribedChains_.Remove(chain);
            }

            // Sent outside the lock. A failed send is only logged, and by then the chain entry is
            // already gone.
            if (!JALVOZO.OptionsService.SendMessage(EndOptionsSubscription(subKey)))
                log.Error("Error UnsubscribeFromOptionsUpdates chain=" + mrkId + " " + product + " " + term + " "+ startStrike + " " + endStrike);
        }

        /// <summary>
        /// Adds the subscriber under the chain's subscription id inside the lock, so it is
        /// registered before another caller could unsubscribe it. Only the call that created the
        /// entry sends the request.
        /// </summary>
        public void SubscribeToGreeks(MarketId mrkId, String product, String term, String startStrike, String endStrike, ISubscriber<QueryDataResponse> subscriber)
        {
            OptionsSubscriptionRequest opts = null;

            var chain = new Chain();
            chain.mrkId = mrkId;
            chain.product = product;
            chain.term = term;
            chain.startStrike = startStrike;
            chain.endStrike = endStrike;

            bool newSub = false;
            lock (subscribedInstrumentsLock_)
            {
                // newSub becomes true when the chain already has a request, and in that case the
                // method returns below without sending.
                if (subscribedChains_.TryGetValue(chain, out opts))
                {
                    // already subscribed
                    newSub = true;
                }
                else
                {
                    opts = NewOptionsSubscription(chain);
                    subscribedChains_[chain] = opts;
                }

                // ok to add multiple subscribers for same chain
                GreekDataSubcriptionManager.SubscribeToUpdates(opts.subscription_id, subscriber);
            }

            if (newSub)
                return; // no need to send another subscribe

            if (log.IsDebugEnabled)
                log.Debug("Sending greek data subscription json " + opts);

            // On a failed send the chain entry and its subscriber stay registered. The error event
            // carries all five chain values.
            if (!JALVOZO.OptionsService.SendMessage(opts))
            {
                string err = "Error SubscribeToGreeks chain=" + chain;
                log.Error(err);
                JALVOZO.Instance.HandleError(new OptionsChainSubscriptionErrorEventArgs(chain.mrkId, chain.product, chain.term, chain.startStrike, chain.endStrike, err));
            }
        }

        /// <summary>
        /// Chain requests carry no props. Market id, product, term and strike range go into the
        /// instrumentList query, which asks for the full field list only for userTheo and just vol
        /// for the other three theo blocks.
        /// </summary>
        private static OptionsSubscriptionRequest NewOptionsSubscription(Chain chain)
        {
            var o = new OptionsSubscriptionRequest();

            o.subscription_id = ApiUtils.GenerateOptionsRequestId();
            o.interval = 500;

            o.query = "query { instrumentList(exchange: \"" + chain.mrkId + "\", " +
                " curveId: \"-1\", curveType: \"Individual\", userId: \"" + JALVOZO.Instance.UserManager.CurrentUserId + "\"," +
                " applyFormatting: \"true\", curveEnvironment: \"" + ServiceUrls.EnvironmentUrlBaseName + "\", signDeltas: \"true\", subscriptionId: \"" + o.subscription_id + "\"," +
                " symbol: \"" + chain.product + "\", contract: \"" + chain.term + "\", lowStrike: \"" + chain.startStrike + "\", highStrike: \"" + chain.endStrike + "\")" +
                " { instrumentId, optionType, strike, underlyingPx,atmVol,stdDev," +
                " autofitTheo { vol }," +
                " userTheo { vol, tv, delta, gamma, theta, vega, rho, vomma, vanna, deltaDecay, oev, pctGamma, color, zomma, formattedTheoPrice,}," +
                " midImpliedTheo { vol }," +
                " settlementTheo { vol } }}";

            return o;
        }

        /// <summary>
        /// Only the subscription id is needed to end either kind of request.
        /// </summary>
        private static OptionsUnsubscriptionRequest EndOptionsSubscription(String subscriptionId)
        {
            return new OptionsUnsubscriptionRequest() { subscription_id = subscriptionId };
        }
    }
}
