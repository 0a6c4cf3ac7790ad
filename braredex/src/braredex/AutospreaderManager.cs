/*
 * Caches spread rules under "id:version" string keys, so that several versions of one rule can sit
 * side by side. Data arrives from three places: a bulk load in LoadSpreadRules, the rule
 * subscription callback OnRuleUpdate, and a single-rule download when GetSpreadRule misses a given
 * version. lock_ guards both collections on every access. A delete does not remove the rule's
 * entries from rules_; it only marks the id in deletedRuleIds_, which DoesRuleExists reports back
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.subscription;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// The autospreader's spread rules, by "id:version" key: loaded from the product data service,
    /// kept current by its rule notifications, and fetched one by one when a spread names a version
    /// not yet known.
    /// </summary>
    internal class AutospreaderManager
    {
        private static readonly CatLogger log = new CatLogger("ASMgr");

        private readonly Dictionary<string, SpreadRule> rules_ = new Dictionary<string, SpreadRule>();
        /// <summary>
        /// A later load or update of the same id clears the mark.
        /// </summary>
        private readonly HashSet<ulong> deletedRuleIds_ = new HashSet<ulong>();
        private readonly object lock_ = new object();
        private readonly ISubscriber<SpreadRuleSubscriptionData> ruleSubscriber_;

        internal AutospreaderManager()
        {
            // The subscription starts in the constructor, so updates can arrive before
            // LoadSpreadRules; the bulk load then overwrites any matching keys.
            ruleSubscriber_ = new ISubscriber<SpreadRuleSubscriptionData>(OnRuleUpdate);
            SubscriptionManager<SpreadRuleSubscriptionData>.Instance.CreateSubscription(ruleSubscriber_);
        }

        internal void LoadSpreadRules()
        {
            ProductDataService.ReturnCode ret;
            var rules = JALVOZO.PDSService.LoadAllSpreadRules(out ret);
            // On failure the rules already held stay as they were.
            if (ret != ProductDataService.ReturnCode.Success || rules == null)
            {
                log.Warning("Spread rules could not be loaded: " + ret.ToString());
                return;
            }
            lock (lock_)
            {
                foreach (var rule in rules.Values)
                {
                    rules_[rule.Key] = rule;
                    deletedRuleIds_.Remove(rule.RuleId);
                }
            }
        }

        private void OnRuleUpdate(SpreadRuleSubscriptionData update)
        {
            lock (lock_)
            {
                if (update.Type == SpreadRuleSubscriptionData.EventType.Delete)
                {
                    deletedRuleIds_.Add(update.RuleId);
                }
                else if (update.Rule != null)
                {
                    rules_[update.Rule.Key] = update.Rule;
                    deletedRuleIds_.Remove(update.RuleId);
                }
            }
        }

        internal IDictionary<string, SpreadRule> GetSpreadRules()
        {
            lock (lock_)
            {
                // Returns a copy so callers can enumerate it without holding the lock.
                return new Dictionary<string, SpreadRule>(rules_);
            }
        }

        /// <summary>
        /// The latest known version of the rule, or null.
        /// </summary>
        internal SpreadRule GetSpreadRule(ulong ruleId)
        {
            lock (lock_)
            {
                // Picks the highest Version across all keys of that id: with versions 2 and 5
                // held, it returns 5.
                return rules_.Values.Where(r => r.RuleId == ruleId).OrderByDescending(r => r.Version).FirstOrDefault();
            }
        }

        /// <summary>
        /// That version of the rule (the latest when no version is given), downloaded when it is
        /// not known yet; null when it cannot be had.
        /// </summary>
        internal SpreadRule GetSpreadRule(ulong ruleId, ulong? version)
        {
            if (!version.HasValue)
            {
                return GetSpreadRule(ruleId);
            }
            string key = ruleId.ToString() + ":" + version.Value.ToString();
            lock (lock_)
            {
                SpreadRule rule;
                if (rules_.TryGetValue(key, out rule))
                {
                    return rule;
                }
            }
            // The download runs outside the lock so other callers are not blocked during the
            // service call; two misses at the same time may both download and store under the same
            // key.
            ProductDataService.ReturnCode ret;
            var loaded = JALVOZO.PDSService.LoadSpreadRule(key, out ret);
            if (loaded == null)
            {
                log.Warning("Spread rule " + key + " could not be loaded: " + ret.ToString());
                return null;
            }
            lock (lock_)
            {
                rules_[loaded.Key] = loaded;
            }
            return loaded;
        }

        internal bool DoesRuleExists(ulong ruleId, ulong version, out bool isDeleted)
        {
            lock (lock_)
            {
                // The deleted flag is per id, covers all versions, and is set even when the
                // asked-for version is not held.
                isDeleted = deletedRuleIds_.Contains(ruleId);
                return rules_.ContainsKey(ruleId.ToString() + ":" + version.ToString());
            }
        }

        internal bool IsLatestRule(ulong ruleId, ulong version)
        {
            var latest = GetSpreadRule(ruleId);
            // A rule with no known version counts as latest; with 5 held, version 5 is latest and
            // 4 is not.
            return latest == null || latest.Version <= version;
        }
    }
}
