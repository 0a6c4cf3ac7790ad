using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace braredex {
    /// <summary>
    /// Static lookup from field kind to its category: depth, detailed depth, merged, direct, and
    /// market side.
    /// </summary>
    internal class FieldInfo {
        /// <summary>
        /// The collection initializer calls Add, so a duplicate key throws when the type
        /// initializes and makes every lookup below fail. The table is never modified after
        /// initialization in this class. In this table only the two detailed-depth quantity entries
        /// have IsDirect set. The direct-depth kinds rely on IsMerged being false instead.
        /// </summary>
        static Dictionary<FieldId, FidInfo> fidInfoMap_ = new Dictionary<FieldId, FidInfo>() {
            { FieldId.AskMarketQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Price level quantity - does not fit in either category.
            },
            { FieldId.BestAskId, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Ask)
                /* Best ask order id - meaningful in merged depth only. */
            },
            { FieldId.BestAskPrice, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Ask)
                /* Best ask price level - depth is 1. */
            },
            { FieldId.BestAskQuantity, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Ask)
                /* Best ask quantity - depth is 1. */
            },
            { FieldId.BestBidId, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Bid)
                /* Best bid order id - meaningful in merged depth only */
            },
            { FieldId.BestBidPrice, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Bid)
                /* Best bid price level - depth is 1 */
            },
            { FieldId.BestBidQuantity, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Bid)
                /* Best bid quantity - depth is 1 */
            },
            { FieldId.BidMarketQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                /* Price level quantity - does not fit in either category.*/
            },
            { FieldId.ClosePrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.CurrentSessionId, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.HighPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.IndicativeAskPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.IndicativeBidPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.IndicativeQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.IndicativePrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.IndicativeSettlPrc, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.LastTradedPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.TotalTradedQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.LastTradedQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.LowPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.MergedAskCount, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Ask)
                /* Merged ask count - meaningful in merged depth only. */
            },
            { FieldId.MergedBidCount, new FidInfo(direct: false, merge: true, hasDepth: true, side: MarketSide.Bid)
                /* Merged bid count - meaningful in merged depth only. */
            },
            { FieldId.OpenPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.SettlementPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.SettlementTime, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.CumulativeTradedQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.OpenInterst, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.DirectAskCount, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Ask)
                /* Direct ask count - meaningful in direct depth only */
            },
            { FieldId.DirectBidCount, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Bid)
                /* Direct bid count - meaningful in direct depth only */
            },
            { FieldId.DirectBidQuantity, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Bid)
                /* Direct depth bid quantity - meaningful in direct depth only */
            },
            { FieldId.DirectAskQuantity, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Ask)
                /* Direct depth ask quantity - meaningful in direct depth only */
            },
            { FieldId.DirectBidPrice, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Bid)
                /* Direct depth bid price - meaningful in direct depth only */
            },
            { FieldId.DirectAskPrice, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Ask)
                /* Direct depth ask price - meaningful in direct depth only */
            },
            { FieldId.ImpliedAskPrice, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Ask)
                /* Implied ask price level -  meaningful in direct depth only */
            },
            { FieldId.ImpliedAskQuantity, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Ask)
                /* Implied ask quantity - meaningful in direct depth only */
            },
            { FieldId.ImpliedBidPrice, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Bid)
                /* Implied bid price level - meaningful in direct depth only */
            },
            { FieldId.ImpliedBidQuantity, new FidInfo(direct: false, merge: false, hasDepth: true, side: MarketSide.Bid)
                /* Implied bid quantity - meaningful in direct depth only */
            },
            { FieldId.BidDetailedDepthQuantity, new FidInfo(direct: true, hasDepth: true, side: MarketSide.Bid, hasDetailedDepth: true)
                /* Bid quantity on a specific detailed depth level */
            },
            { FieldId.AskDetailedDepthQuantity, new FidInfo(direct: true, hasDepth: true, side: MarketSide.Ask, hasDetailedDepth: true)
                /* Ask quantity on a specific detailed depth level */
            },
            { FieldId.ImbalanceQuantity, new FidInfo(direct: false, merge: false, hasDepth: true)
                /* Imbalance quantity - meaningful in direct depth only */
            },
            { FieldId.MarketSide, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.OtcTradePrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid - not relevant for any category.
            },
            { FieldId.OtcTradeQuantity, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid - not relevant for any category.
            },
            { FieldId.SeriesStatus, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.WorkupPrice, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            },
            { FieldId.WorkupState, new FidInfo(direct: false, merge: false, hasDepth: false)
                // Consolidated fid  - not relevant for any category.
            }
        };

        /// <summary>
        /// Per-kind flags. Any flag a constructor does not set stays false, and Side stays None.
        /// </summary>
        internal class FidInfo {
            internal bool IsDirect;
            internal bool IsMerged;
            internal bool HasDepth;
            internal bool HasDetailedDepth;
            /// <summary>
            /// Entries built without a side, including depth kinds such as ImbalanceQuantity,
            /// report MarketSide.None.
            /// </summary>
            internal MarketSide Side = MarketSide.None;

            /// <summary>
            /// HasDetailedDepth stays false and Side stays None.
            /// </summary>
            internal FidInfo(bool direct, bool merge, bool hasDepth) {
                this.IsDirect = direct;
                this.HasDepth = hasDepth;
                this.IsMerged = merge;
            }

            internal FidInfo(bool direct, bool merge, bool hasDepth, MarketSide side) {
                this.IsDirect = direct;
                this.HasDepth = hasDepth;
                this.IsMerged = merge;
                this.Side = side;
            }

            /// <summary>
            /// IsMerged stays false for kinds built with this overload.
            /// </summary>
            internal FidInfo(bool direct, bool hasDepth, MarketSide side, bool hasDetailedDepth) {
                this.IsDirect = direct;
                this.HasDepth = hasDepth;
                this.Side = side;
                this.HasDetailedDepth = hasDetailedDepth;
            }
        }

        /// <summary>
        /// Kinds absent from the table, such as FieldId.NotSet, count as having no depth. The same
        /// default of false applies to every lookup below.
        /// </summary>
        internal static bool HasDepth(FieldId fid) {
            FidInfo fieldInfo = null;
            return (fidInfoMap_.TryGetValue(fid, out fieldInfo) && fieldInfo.HasDepth);
        }

        /// <summary>
        /// Only the bid and ask detailed-depth quantity kinds return true.
        /// </summary>
        internal static bool HasDetailedDepth(FieldId fid) {
            FidInfo fieldInfo = null;
            return fidInfoMap_.TryGetValue(fid, out fieldInfo) && fieldInfo.HasDetailedDepth;
        }

        internal static bool IsDirect(FieldId fid) {
            FidInfo fieldInfo = null;
            return (fidInfoMap_.TryGetValue(fid, out fieldInfo) && fieldInfo.IsDirect);
        }

        internal static bool IsMerged(FieldId fid) {
            FidInfo fieldInfo = null;
            return (fidInfoMap_.TryGetValue(fid, out fieldInfo) && fieldInfo.IsMerged);
        }

        /// <summary>
        /// Unknown kinds and kinds registered without a side both yield None, so callers cannot
        /// tell them apart.
        /// </summary>
        internal static MarketSide GetMarketSide(FieldId fid) {
            FidInfo fieldInfo = null;
            if (fidInfoMap_.TryGetValue(fid, out fieldInfo))
                return fieldInfo.Side;

            return MarketSide.None;
        }
    }
}
