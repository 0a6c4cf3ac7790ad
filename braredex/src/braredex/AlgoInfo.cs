/*
 * Builds a read-only description of an algo from an AlgoRecord and orders algos by their alias.
 * The constructor copies the record's plain fields and maps the numeric type to a category and the
 * name to a synthetic order type. It then parses the JSON opaque data into export values, alerts
 * and an alias, plus vendor details for vendor algos. For vendor algos it also scans every user
 * account's BANKALGO connections and keeps, per account, the bank connections whose type name
 * matches the vendor or one of its subtypes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using braredex.messages.pds;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// The debugger shows the alias, or an empty string when alias_ is null, as in
    /// default(AlgoInfo).
    /// </summary>
    [DebuggerDisplay("{ToString()}")]
    public struct AlgoInfo : IComparable<AlgoInfo>
    {
        internal static readonly CatLogger log = new CatLogger("AlgoInfo");

        #region members
        /// <summary>
        /// Filled from the record's algoidint field; serves as Id and as part of the hash.
        /// </summary>
        private ulong algoInstrumentId_;
        /// <summary>
        /// Compared against the current user id each time IsMyAlgo is read.
        /// </summary>
        private ulong ownerId_;
        private bool isDeployed_;

        private string algoVersion_;
        private string name_;
        /// <summary>
        /// Starts as name_ and is replaced by ui_rep, then by deployed_name, when the opaque data
        /// carries them; it drives sorting, hashing and ToString.
        /// </summary>
        private string alias_;

        private AlgoType algoType_;
        private SyntheticOrderType syntheticOrderType_;
        internal string algoSubType_;
        private AlgoCategory algoCategory_;

        private List<ExportValue> exportValues_;
        private List<Alert> alerts_;
        private string deployedName_;
        #endregion members

        /// <summary>
        /// NotSet and Unknown both give Unknown, and CustomLibrary and Sdk both give Custom. Any
        /// other value, including an integer cast from the record that no named member matches,
        /// falls to TT.
        /// </summary>
        internal static AlgoCategory ToAlgoCategory(AlgoType algoType)
        {
            AlgoCategory val = AlgoCategory.None;
            switch (algoType)
            {
                case braredex.AlgoType.Adl: val = AlgoCategory.ADL; break;
                case braredex.AlgoType.CustomLibrary: val = AlgoCategory.Custom; break;
                case braredex.AlgoType.Vendor: val = AlgoCategory.Vendor; break;
                case braredex.AlgoType.NotSet: val = AlgoCategory.Unknown; break;
                case braredex.AlgoType.Unknown: val = AlgoCategory.Unknown; break;
                case braredex.AlgoType.Sse: val = AlgoCategory.SSE; break;
                case braredex.AlgoType.Sdk: val = AlgoCategory.Custom; break;
                default: val = AlgoCategory.TT; break;
            }
            return val;
        }

        /// <summary>
        /// Matching ignores case because the name is upper-cased first, so "tt_twap" matches
        /// TT_TWAP. The "TT_…+" forms and the RCM_ forms map to the same Rcm values, e.g. both
        /// "TT_VWAP+" and "RCM_VWAP" give SyntheticTypeRcmVwap. Any other name stays NotSet.
        /// </summary>
        internal static SyntheticOrderType ToSyntheticOrderType(string name)
        {
            SyntheticOrderType val = SyntheticOrderType.NotSet;
            switch (name.ToUpper())
            {
                case "LORDATIA": val = SyntheticOrderType.SyntheticTypeLordaTia; break;
                case "TT_ICEBERG": val = SyntheticOrderType.SyntheticTypeTtIceberg; break;
                case "TT_IF_TOUCHED": val = SyntheticOrderType.SyntheticTypeTtIfTouched; break;
                case "TT_OCO": val = SyntheticOrderType.SyntheticTypeTtOco; break;
                case "TT_STOP": val = SyntheticOrderType.SyntheticTypeTtStop; break;
                case "TT_RETRY": val = SyntheticOrderType.SyntheticTypeTtRetry; break;
                case "TT_TWAP": val = SyntheticOrderType.SyntheticTypeTtTwap; break;
                case "TT_VWAP": val = SyntheticOrderType.SyntheticTypeTtVwap; break;
                case "TT_TIME_DURATION": val = SyntheticOrderType.SyntheticTypeTtTimeDuration; break;
                case "TT_TIME_SLICED": val = SyntheticOrderType.SyntheticTypeTtTimeSliced; break;
                case "TT_TIMED": val = SyntheticOrderType.SyntheticTypeTtTimed; break;
                case "TT_TRAILING_LIMIT": val = SyntheticOrderType.SyntheticTypeTtTrailingLimit; break;
                case "TT_VOLUME_DURATION": val = SyntheticOrderType.SyntheticTypeTtVolumeDuration; break;
                case "TT_VOLUME_SLICED": val = SyntheticOrderType.SyntheticTypeTtVolumeSliced; break;
                case "TT_WITHATICK": val = SyntheticOrderType.SyntheticTypeTtWithATick; break;
                case "TT_TWAP+": val = SyntheticOrderType.SyntheticTypeRcmTwap; break;
                case "TT_VWAP+": val = SyntheticOrderType.SyntheticTypeRcmVwap; break;
                case "TT_POV": val = SyntheticOrderType.SyntheticTypeRcmPov; break;
                case "TT_SCALEPOV": val = SyntheticOrderType.SyntheticTypeRcmScalepov; break;
                case "TT_BRISK": val = SyntheticOrderType.SyntheticTypeRcmBrisk; break;
                case "TT_CLOSE": val = SyntheticOrderType.SyntheticTypeRcmClose; break;
                case "TT_PROWLER": val = SyntheticOrderType.SyntheticTypeRcmProwler; break;
                case "TT_SPLICER": val = SyntheticOrderType.SyntheticTypeRcmSplicer; break;
                case "RCM_TWAP": val = SyntheticOrderType.SyntheticTypeRcmTwap; break;
                case "RCM_VWAP": val = SyntheticOrderType.SyntheticTypeRcmVwap; break;
                case "RCM_POV": val = SyntheticOrderType.SyntheticTypeRcmPov; break;
                case "RCM_SCALEPOV": val = SyntheticOrderType.SyntheticTypeRcmScalepov; break;
                case "RCM_BRISK": val = SyntheticOrderType.SyntheticTypeRcmBrisk; break;
                case "RCM_CLOSE": val = SyntheticOrderType.SyntheticTypeRcmClose; break;
                case "RCM_PROWLER": val = SyntheticOrderType.SyntheticTypeRcmProwler; break;
                case "RCM_SPLICER": val = SyntheticOrderType.SyntheticTypeRcmSplicer; break;
            }
            return val;
        }

        /// <summary>
        /// A struct constructor must assign every field before it can use this. That is why the
        /// vendor fields and the connection dictionary are set up before the opaque data is read
        /// and LoadBankAlgoAccountConnections is called.
        /// </summary>
        internal AlgoInfo(AlgoRecord aRec)
        {
            algoInstrumentId_ = ServiceUtils.ul(aRec.algoidint, ulong.MaxValue);
            ownerId_ = ServiceUtils.ul(aRec.ownerid, 0L);

            algoVersion_ = ServiceUtils.s(aRec.algoversion, string.Empty);
            string aType = ServiceUtils.s(aRec.algotype, string.Empty);
            algoSubType_ = ServiceUtils.s(aRec.subtype, string.Empty);
            algoType_ = AlgoType.NotSet;
            // A non-empty type string that is not an integer makes int.Parse throw a
            // FormatException. That exception leaves the constructor, because it is raised outside
            // the try block.
            if (!string.IsNullOrEmpty(aType))
            {
                algoType_ = (AlgoType)int.Parse(aType);
            }

            algoCategory_ = ToAlgoCategory(algoType_);
            name_ = ServiceUtils.s(aRec.name, string.Empty);
            syntheticOrderType_ = ToSyntheticOrderType(name_);
            isDeployed_ = ServiceUtils.b(aRec.isdeployed, false);

            exportValues_ = new List<ExportValue>();
            alerts_ = new List<Alert>();

            algoVendor_ = string.Empty;
            algoVendorSubtype_ = new List<string>();

            // Both start as the plain name so that they hold a usable value when the opaque data
            // is missing or invalid.
            alias_ = name_;
            deployedName_ = name_;
            bankAlgoAccountConnections_ = new Dictionary<ulong, List<BankConnection>>();

            // The opaque data is a JSON object. Each of its keys is optional and is checked for
            // null before it is read.
            if (aRec.opaquedatastr != null)
            {
                string opaqueData = aRec.opaquedatastr.Value;
                try
                {
                    dynamic content = ApiUtils.DeserializeJson(opaqueData);
                    if (content["export_values"] != null)
                    {
                        foreach (var xv in content["export_values"])
                        {
                            string displayName = ServiceUtils.s(xv["display_name"].Value, string.Empty);
                            string key = displayName;
                            string alternate = string.Empty;
                            // The text after the last dot becomes the alternate and the text
                            // before it the key. For "Risk.Limit.Max", the key is "Risk.Limit" and
                            // the alternate is "Max". Without a dot, the key is the whole name and
                            // the alternate is empty; a trailing dot gives an empty alternate.
                            int ind = displayName.LastIndexOf('.');
                            if (ind != -1)
                            {
                                alternate = displayName.Substring(ind + 1, displayName.Length - ind - 1);
                                key = displayName.Substring(0, ind);
                            }
                            string guid = ServiceUtils.s(xv["guid"].Value, string.Empty);
                            ExportValueType type;
                            string ds = ServiceUtils.s(xv["type"].Value, string.Empty) as string;
                            // "message" and "string" both map to String. An unrecognised or
                            // missing type gives Empty rather than throwing.
                            switch (ds)
                            {
                                case "real": type = ExportValueType.Double; break;
                                case "int": type = ExportValueType.Integer; break;
                                case "bool": type = ExportValueType.Bool; break;
                                case "timestamp": type = ExportValueType.Timestamp; break;
                                case "message": type = ExportValueType.String; break;
                                case "string": type = ExportValueType.String; break;
                                default: type = ExportValueType.Empty; break;
                            }
                            exportValues_.Add(new ExportValue(displayName, guid, type, key, alternate));
                        }
                    }
                    if (content["alert_blocks"] != null)
                    {
                        foreach (var alert in content["alert_blocks"])
                        {
                            string name = ServiceUtils.s(alert["name"].Value, string.Empty);
                            string guid = ServiceUtils.s(alert["guid"].Value, string.Empty);
                            alerts_.Add(new Alert(name, guid));
                        }
                    }
                    if (content["ui_rep"] != null)
                    {
                        alias_ = ServiceUtils.s(content["ui_rep"].Value, string.Empty);
                    }
                    // Checked after ui_rep, so deployed_name wins when both are present.
                    if (content["deployed_name"] != null)
                    {
                        alias_ = ServiceUtils.s(content["deployed_name"].Value, string.Empty);
                    }
                    // Vendor fields and bank connections are read only for vendor algos. For other
                    // types they stay empty.
                    if (algoType_ == AlgoType.Vendor)
                    {
                        if (content["algo_vendor"] != null)
                        {
                            algoVendor_ = ServiceUtils.s(content["algo_vendor"].Value, string.Empty);
                        }
                        if (content["algo_vendor_subtype"] != null)
                        {
                            foreach (var vendorSubtype in content["algo_vendor_subtype"])
                            {
                                string algoVendorSubtype = ServiceUtils.s(vendorSubtype.Value, string.Empty);
                                algoVendorSubtype_.Add(algoVendorSubtype);
                            }
                        }

                        // The bank connections are looked up with the vendor and subtypes gathered
                        // just above, so this call must come after both are read.
                        LoadBankAlgoAccountConnections(algoVendor_, algoVendorSubtype_);
                    }
                }
                catch (Newtonsoft.Json.JsonReaderException)
                {
                    // Only JSON reader errors are caught here. Export values or alerts already
                    // added before the error stay in the lists, and the alias keeps whatever value
                    // it had reached.
                    log.Warning("Invalid algo definition in algo: " + name_ + " . OpaqueData: " + opaqueData);
                }
            }
        }
        internal string algoVendor_;
        internal List<string> algoVendorSubtype_;
        /// <summary>
        /// Maps an account id to the distinct bank connections that this vendor algo may use on
        /// that account.
        /// </summary>
        internal Dictionary<ulong, List<braredex.BankConnection>> bankAlgoAccountConnections_;
        /// <summary>
        /// Walks every account's BANKALGO market connections. A connection qualifies when the
        /// vendor string contains its type name as a substring, or when the subtype list holds that
        /// exact name. An empty type name therefore matches any vendor, since String.Contains
        /// returns true for an empty argument. Any exception is logged and swallowed, and the
        /// entries added before it stay in place.
        /// </summary>
        internal void LoadBankAlgoAccountConnections(string algoVendor, List<string> algoVendorSubTypes)
        {
            try
            {
                foreach (Account account in braredex.JALVOZO.Instance.UserManager.Accounts)
                {
                    List<Connection> vendorConnections = null;
                    account.assignedMarketConnection_.TryGetValue(MarketId.BANKALGO, out vendorConnections);
                    if (vendorConnections != null && vendorConnections.Count > 0)
                    {
                        foreach (Connection connection in vendorConnections)
                        {
                            if (algoVendor.Contains(connection.connectionTypeName_) ||
                                algoVendorSubTypes.Contains(connection.connectionTypeName_))
                            {
                                // An existing list for the account is reused and extended, so
                                // several matching connections on one account build up in a single
                                // list.
                                List<BankConnection> validBankConnections = null;
                                braredex.BankConnection bankConnection = braredex.JALVOZO.Instance.UserManager.GetBankConnection(connection.Id);
                                if (!bankAlgoAccountConnections_.TryGetValue(account.AccountId, out validBankConnections))
                                {
                                    validBankConnections = new List<BankConnection>();
                                }
                                // Uses List.Contains, so duplicates are judged by the
                                // BankConnection's equality.
                                if (!validBankConnections.Contains(bankConnection))
                                {
                                    validBankConnections.Add(bankConnection);
                                }
                                // Writing the list back is harmless for an existing entry and
                                // needed for a new one.
                                bankAlgoAccountConnections_[account.AccountId] = validBankConnections;
                            }
                        }
                    }
                }
                // The summary is built and logged only when at least one account matched.
                if (bankAlgoAccountConnections_.Count > 0)
                {
                    string algoAccDetail = "";
                    foreach (KeyValuePair<ulong, List<BankConnection>> dtl in bankAlgoAccountConnections_)
                    {
                        string logConns = "";
                        dtl.Value.ForEach(item =>
                        {
                            logConns += "\n      " + item.ToString();
                        }
                        );
                        algoAccDetail += "\nAccount: " + dtl.Key.ToString() + " : " + logConns;
                    }
                    log.Info("The Bank Algo Connections valid for the bank algo : " + this.Name + algoAccDetail);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception in loading the Bank Algo Account Connections : " + ex.Message.ToString());
            }
        }

        internal ulong Id { get { return algoInstrumentId_; } }
        internal AlgoType AlgoType { get { return algoType_; } }
        public string Name { get { return name_; } }
        public string Alias { get { return alias_; } }
        public AlgoCategory Category { get { return algoCategory_; } }
        public string Version { get { return algoVersion_; } }
        /// <summary>
        /// Evaluated on every read, so the result follows changes to the current user rather than
        /// the user at construction time.
        /// </summary>
        public bool IsMyAlgo { get { return ownerId_ == braredex.JALVOZO.Instance.UserManager.CurrentUserId; } }
        public bool IsDeployed { get { return isDeployed_; } }
        /// <summary>
        /// Exact, case-sensitive comparison with the record's subtype; IsOMA works the same way.
        /// </summary>
        public bool IsOTA { get { return algoSubType_ == "OTA"; } }
        public bool IsOMA { get { return algoSubType_ == "OMA"; } }
        internal List<ExportValue> ExportValues { get { return exportValues_; } }
        internal List<Alert> Alerts { get { return alerts_; } }
        internal SyntheticOrderType SyntheticOrderType { get { return syntheticOrderType_; } }
        /// <summary>
        /// Combines id, version and alias with XOR. On default(AlgoInfo), the version and alias are
        /// null and this call throws.
        /// </summary>
        public override int GetHashCode()
        {
            return algoInstrumentId_.GetHashCode() ^ algoVersion_.GetHashCode() ^ alias_.GetHashCode();
        }
        /// <summary>
        /// Uses String.CompareTo, which is culture-sensitive, so sorted lists of algos follow the
        /// alias order of the current culture.
        /// </summary>
        int IComparable<AlgoInfo>.CompareTo(AlgoInfo other)
        {
            return alias_.CompareTo(other.alias_);
        }
        public override string ToString()
        {
            if (alias_ == null) { return ""; }
            return alias_;
        }
    }
} // end namespace
