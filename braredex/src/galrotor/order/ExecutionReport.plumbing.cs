/*
 * Parses and builds ExecutionReport protocol buffer messages on top of the Google.ProtocolBuffers
 * runtime. Each static ParseFrom helper creates a Builder, merges the input into it and finishes
 * with BuildParsed. The Builder keeps one ExecutionReport in result plus a resultIsReadOnly flag:
 * it shares a frozen message until the first write, when PrepareBuilder makes a private copy, and
 * BuildPartial freezes that copy again through MakeReadOnly. The coded-stream MergeFrom loops over
 * wire tags and writes each recognised field straight into result, setting its has flag or
 * appending to its repeated list. Tags it does not recognise, and enum numbers outside their enum,
 * go into an unknown-field set that is stored when parsing stops.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class ExecutionReport : pb::ExtendableMessage<ExecutionReport, ExecutionReport.Builder> {
    /// <summary>
    /// Sets the shared default instance and the field name and tag tables, ordered by name so a
    /// reader can find a name by binary search; entry i of one table matches entry i of the other.
    /// </summary>
    static ExecutionReport() {
      // The default instance is frozen before anything can reach it, because every new Builder
      // starts out pointing at this one shared object. PrepareBuilder copies it before any write,
      // so no builder can change it.
      defaultInstance = new ExecutionReport().MakeReadOnly();
      // The names are the wire field names. Ordinal ordering puts the upper-case
      // "OBSOLETE_trd_reg_timestamps_" ahead of every lower-case name. A name is only found by
      // binary search if this ordering is kept, so any added name must go in its sorted position.
      _executionReportFieldNames = new string[] { "OBSOLETE_trd_reg_timestamps_", "account", "account_allocation_id", "account_id", "account_override", "account_type", "ack_following_timeout", "aggressor_indicator", "algo_id", "algo_instrument_id", "algo_server_interface_version", "algo_type", "alloc_id", "allocation_info", "appl_id", "appl_msg_id", "autotool_order_infos", "avg_px", "behavior", "broker_id", "bulked_from_order_ids", "bulked_to_order_id", "calculate_epiq", "cancel_on_disconnect", "cancel_replace_prev_order_id", "cl_ord_id", "claiming_user_id", "client_ip", "client_time_sent", "compliance_id", "compliance_text", "confirmed", "connection_id", "contingency_type", "correlation_cl_ord_id", "creation_date", "cross_id", "cross_type", "crossing_order_prevention_action_type", "cum_qty", "curr_user_group_id", "curr_user_id", "cust_defaults_profile_id", "cust_order_capacity", "cust_order_handling_inst", "delta_er", "delta_qty", "deprecated_max_show", "dequeue_from_exchange", "dequeue_to_exchange", "display_qty", "echo_client_data", "echo_dc_1", "echo_dc_10", "echo_dc_11", "echo_dc_12", "echo_dc_13", "echo_dc_14", "echo_dc_15", "echo_dc_16", "echo_dc_17", "echo_dc_18", "echo_dc_19", "echo_dc_2", "echo_dc_20", "echo_dc_3", "echo_dc_4", "echo_dc_5", "echo_dc_6", "echo_dc_7", "echo_dc_8", "echo_dc_9", "exch_cum_qty", "exch_cxl_qty", "exch_exec_type", "exch_leaves_qty", "exch_ord_status", "exch_ord_type", "exch_order_assoc", "exch_order_qty", "exch_received_from_oc", "exch_seq_key", "exch_sequence", "exch_stop_px", "exch_time_in_force", "exchange_order_id", "exec_id", "exec_inst", "exec_ref_id", "exec_restatement_reason", "exec_type", "expire_date", "extended_reject_reason", "extended_staged_order_status", "externally_created", "fill_release_strategy", "fill_update_request_id", "fills_grp", "filter_id", "fix_cl_ord_id", "fix_orig_cl_ord_id", "fixadapter_comp_id", "giveup", "handl_inst", "instrument_id", "instrument_legs", "instrument_version", "intent_to_cross", "internal_oc_data", "internal_staged_order_update", "is_fully_released", "last_amendment_time", "last_liquidity_indicator", "last_par_px", "last_px", "last_qty", "leaves_qty", "leg_avg_px", "leg_cum_qty", "leg_fill_sequence", "linked_instrument_id", "linked_order_id", "manual_fill", "manual_order_indicator", "market_id", "market_subtype", "mdrc_recv_time", "min_qty", "mock", "multi_leg_reporting_type", "non_matching", "nvdr", "oc_version", "ofu_text_tt_modifier_id", "oma_parent_order_id", "ord_rej_reason", "ord_status", "ord_type", "order_attributes", "order_capacity", "order_id", "order_origination", "order_pass_state", "order_profile_name", "order_properties", "order_qty", "order_received_oc", "order_restriction", "order_sequence", "order_state", "order_stimulus_received_algo", "order_stimulus_received_oc", "order_stimulus_response_sent_algo", "order_stimulus_response_sent_oc", "order_update_reason", "organization", "orig_cl_ord_id", "orig_unique_exec_id", "original_group_id", "original_time_sent", "originating_user_id", "otc_indicator", "otd_request_overrides_mask", "parent_instrument_id", "parent_order_id", "parties", "pass_to_group_id", "pending_change_price", "pending_change_qty", "pending_cl_ord_id", "pending_execution_reason", "perf_attribute", "persistent", "position_effect", "position_transfer_qty", "post_trade_settle_info", "prev_exch_order_assoc", "previous_pass_to_group_id", "price", "primary_market_id", "queued_order", "received_from_exchange", "recv_exch_seq", "refresh_qty", "reject_source", "related_exec_id", "release_working_qty_to_reserved", "released_qty", "retry_instructions", "reverse_spread", "review_status", "review_user_id", "revision_no", "root_algo_order_id", "score_parameters", "secondary_cl_ord_id", "secondary_cross_id", "secondary_exec_id", "secondary_order_id", "secondary_report_id", "security_desc", "security_id", "security_id_source", "self_match_prevention_id", "self_match_prevention_instruction", "sender_location_id", "sender_sub_id", "side", "side_trade_id", "sim_party_id", "source", "split_from_order_id", "split_to_order_ids", "staged_order_id", "staged_order_indicator", "staged_order_locked", "staged_order_msg", "staged_order_status", "staged_routing_level", "stitched_from_order_ids", "stitched_to_order_id", "stop_px", "suppress_qty_change", "synth_status", "synthetic_parent_instrument_id", "synthetic_type", "text", "text_a", "text_b", "text_c", "text_tt", "time_in_force", "time_received_by_exchange", "time_sent", "time_sent_exchange", "total_num_securities", "trade_allocated_to_account_from_order_id", "trade_allocated_to_account_from_order_ids", "trade_date", "trade_report_id", "trade_revision_no", "trade_type", "trading_protection_limit", "trading_session_sub_id", "trading_strategy", "trading_venue_trade_id_code", "transact_time", "transaction_delay_indicator", "trayport_parameters", "trd_match_id", "trd_reg_publication_reason", "tt_smp_id", "tt_smp_instruction", "ttf", "unconfirmed_exchange_status", "unique_exec_id", "unsolicited_recovery", "user_id", "user_parameters", "user_type", "uses_synth_servers", "vendor_defined_field_1", "vendor_defined_field_2", "vendor_defined_field_3", "vendor_defined_field_4", "vendor_defined_field_5", "volatility_quoted_leg_type", "working_qty" };
      // Each tag is the field number shifted left three bits, plus the wire type (0 varint, 1
      // fixed 64-bit, 2 length-delimited). Index 0 pairs "OBSOLETE_trd_reg_timestamps_" with 282,
      // which is 35 * 8 + 2: field 35, length-delimited. Index 1 pairs "account" with 50, which is
      // 6 * 8 + 2. Index 3 pairs "account_id" with 312, which is 39 * 8 + 0: field 39, varint.
      _executionReportFieldTags = new uint[] { 282, 50, 2866, 312, 2298, 2810, 2008, 1648, 2208, 448, 2400, 632, 1946, 2554, 34, 706, 2266, 785, 1752, 1624, 2362, 2354, 1808, 2216, 2002, 40, 1664, 2392, 769, 736, 2826, 1920, 320, 664, 426, 754, 650, 656, 760, 97, 1896, 432, 2288, 152, 2480, 1952, 345, 121, 2857, 2849, 505, 2602, 2130, 2202, 2714, 2722, 2730, 2738, 2746, 2754, 2762, 2770, 2778, 2138, 2786, 2146, 2154, 2162, 2170, 2178, 2186, 2194, 609, 1873, 2880, 601, 2248, 1688, 362, 593, 1984, 2242, 792, 3017, 2424, 2490, 242, 640, 578, 216, 184, 137, 466, 2312, 1848, 2936, 1762, 626, 1800, 1962, 1970, 2082, 2058, 1728, 288, 1698, 2704, 3000, 1632, 2528, 2944, 2929, 2032, 777, 73, 257, 89, 2633, 2305, 336, 1880, 2274, 440, 144, 536, 1978, 1681, 113, 1912, 3536, 2096, 2968, 2384, 2792, 1642, 200, 192, 56, 2042, 160, 18, 2016, 2224, 2346, 720, 81, 489, 2064, 328, 560, 401, 385, 409, 393, 1792, 2514, 2504, 2922, 1840, 2073, 2624, 696, 2816, 352, 26, 554, 1776, 2329, 2321, 2336, 2408, 2664, 744, 128, 2537, 2416, 2090, 1784, 65, 680, 1768, 377, 2232, 513, 456, 1994, 1608, 2593, 1930, 2696, 2640, 2648, 672, 2842, 2890, 274, 2682, 586, 266, 714, 298, 234, 1856, 618, 1816, 1746, 10, 168, 2674, 528, 416, 2586, 2578, 1706, 1672, 2544, 1714, 1736, 1720, 2570, 2562, 105, 1616, 520, 2432, 568, 178, 2106, 2114, 2122, 1866, 472, 2520, 209, 497, 2952, 2834, 2874, 249, 690, 1936, 728, 1888, 1904, 2688, 2050, 225, 2280, 3010, 1602, 2024, 2962, 2992, 2976, 2608, 2258, 2496, 304, 370, 2984, 3024, 2442, 2450, 2458, 2466, 2474, 2616, 1657 };
    }
    /// <summary>
    /// Delegates to CalcSerializedSize, so the value is the byte length that writing this message
    /// produces, without any length prefix.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// The ByteString holds exactly one message. All of it is merged into a builder that starts
    /// from the shared default. BuildParsed then freezes the result, and if required fields are
    /// missing it throws a protocol buffer parse exception instead of returning the message.
    /// </summary>
    public static ExecutionReport ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// With an extension registry the parser can read extension fields of this extendable message.
    /// Without one, extension data is kept as unknown fields.
    /// </summary>
    public static ExecutionReport ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The whole array is read as one message with no length prefix in front, so a byte array
    /// carrying a delimited message must go through ParseDelimitedFrom on a stream instead.
    /// </summary>
    public static ExecutionReport ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ExecutionReport ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads until the stream ends, so a stream holding several messages in a row has to use
    /// ParseDelimitedFrom, or everything would be merged into one report.
    /// </summary>
    public static ExecutionReport ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ExecutionReport ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reading from an existing coded stream stops when ReadTag reports no more tags, or at an
    /// end-group tag (see the builder's MergeFrom below).
    /// </summary>
    public static ExecutionReport ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ExecutionReport ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint byte count and then only that many bytes. The stream is left just after this
    /// message, so calling this repeatedly walks a sequence of length-prefixed reports.
    /// </summary>
    public static ExecutionReport ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ExecutionReport ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Runs once per built message, from the static constructor or from BuildPartial, and is never
    /// undone. Only the repeated-field lists need this step; the builder keeps scalar fields from
    /// changing by copying before it writes.
    /// </summary>
    private ExecutionReport MakeReadOnly() {
        // Each repeated list is marked read-only so that code holding a built message cannot add
        // to or change its lists. Builders that share the message copy it before writing.
        oBSOLETETrdRegTimestamps_.MakeReadOnly();
        parties_.MakeReadOnly();
        fillsGrp_.MakeReadOnly();
        instrumentLegs_.MakeReadOnly();
        orderAttributes_.MakeReadOnly();
        autotoolOrderInfos_.MakeReadOnly();
        bulkedFromOrderIds_.MakeReadOnly();
        allocationInfo_.MakeReadOnly();
        stitchedFromOrderIds_.MakeReadOnly();
        splitToOrderIds_.MakeReadOnly();
        tradeAllocatedToAccountFromOrderIds_.MakeReadOnly();
      // Returns the same instance so callers can freeze and hand out the message in one
      // expression, as the static constructor and BuildPartial do.
      return this;
    }
    /// <summary>
    /// The new builder points at the shared default instance. No fields are copied until the first
    /// change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The builder shares this message and treats it as read-only. Its first write goes to a
    /// private copy, so this message never changes.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Gives code that works through the base message types an empty builder for this type, the
    /// same as CreateBuilder().
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder keeps prototype itself as result, with resultIsReadOnly set. PrepareBuilder
    /// copies the fields out before any change, so prototype is never written through this builder.
    /// </summary>
    public static Builder CreateBuilder(ExecutionReport prototype) {
      return new Builder(prototype);
    }
    public sealed partial class Builder : pb::ExtendableBuilder<ExecutionReport, ExecutionReport.Builder> {
        /// <summary>
        /// Lets base-class methods that return the builder hand back this concrete Builder type, so
        /// calls can be chained.
        /// </summary>
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Starts from the shared default without allocating. Marking it read-only is what makes
        /// the first write go through a copy instead of changing the object every builder shares.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Shares cloneFrom rather than copying it. Clone uses this when its result is already
        /// frozen, and CreateBuilder(prototype) uses it too.
        /// </summary>
        internal Builder(ExecutionReport cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result is shared: the default instance, a prototype, or a message already
        /// returned by BuildPartial. While it is true, result must not be written. It is false once
        /// result is this builder's own copy.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// Copy-on-write point for every change. When result is shared, a new empty ExecutionReport
        /// becomes result and the old fields are merged into it, so the shared message stays as it
        /// was. A builder that already owns its copy returns it unchanged.
        /// </summary>
        private ExecutionReport PrepareBuilder() {
          if (resultIsReadOnly) {
            ExecutionReport original = result;
            result = new ExecutionReport();
            // The flag is cleared before merging, so the merge, and anything it calls, treats the
            // new copy as writable and does not start yet another copy.
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Reads result without calling PrepareBuilder, so checking required fields never forces a
        /// copy.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Any base-class access to the message being built goes through PrepareBuilder, so base
        /// code that writes to it always gets the builder's own copy.
        /// </summary>
        protected override ExecutionReport MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Resets by pointing back at the shared default instead of clearing fields one by one. The
        /// next write copies the default again.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// Cloning has to leave the two builders unable to affect each other.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            // A read-only result can be shared, because both builders will copy it before writing.
            return new Builder(result);
          } else {
            // A writable result belongs to this builder, so the clone gets a fresh builder with
            // the fields merged in. Sharing the object here would let edits in one builder appear
            // in the other.
            return new Builder().MergeFrom(result);
          }
        }
        public override pbd::MessageDescriptor DescriptorForType {
          get { return ExecutionReport.Descriptor; }
        }
        public override ExecutionReport DefaultInstanceForType {
          get { return ExecutionReport.DefaultInstance; }
        }
        /// <summary>
        /// Does not check required fields; BuildParsed and the base Build add that check.
        /// </summary>
        public override ExecutionReport BuildPartial() {
          // Nothing has been changed since the last build or since construction. The same frozen
          // object is returned again, for example the shared default when no field was ever set.
          if (resultIsReadOnly) {
            return result;
          }
          // Setting the flag before handing the message out means any later change on this builder
          // copies first, so the returned message stays fixed.
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// A second ExecutionReport takes the typed field-by-field merge. Any other message type
        /// goes to the base class's general merge, and the builder is returned for chaining either
        /// way.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is ExecutionReport) {
            return MergeFrom((ExecutionReport) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        /// <summary>
        /// Reads tags until the input runs out or an end-group tag closes the group this message is
        /// in. For a singular scalar or enum field the last value read wins. A singular message
        /// field that is already set is merged with the new data, and repeated fields are appended
        /// to.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          // The cases below write straight into result's fields. Without this call, those writes
          // would land on the shared default or a frozen prototype.
          PrepareBuilder();
          // The unknown-field builder is only created when the first unrecognised tag or enum
          // value turns up, so a stream with none of them allocates nothing extra.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag gives false at the end of the input. Besides the tag, it gives a field name,
          // which readers that identify fields by name instead of by number use. The sorted name
          // table serves those readers.
          while (input.ReadTag(out tag, out field_name)) {
            // A C# switch matches by value, not by position, so putting the default section first
            // does not stop the numbered cases below from matching.
            switch (tag) {
              // No valid field has number 0, so tag 0 means the input is corrupt and parsing stops
              // with an exception. The builder is not rolled back.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was nested as a group and its group has
                // ended. Any unknown fields gathered so far are stored before returning, because
                // the normal exit at the end of the method is skipped.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Seeding the builder from the current UnknownFields keeps unknown data that was
                // already present, for example from an earlier merge, instead of replacing it.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Any tag not listed below ends up here, including extension fields resolved
                // through extensionRegistry. Its data is kept so that writing the message out
                // again still includes it.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 10 is 1 * 8 + 2: field 1 with a length-delimited string. The reader's bool
            // result is stored as the has flag.
            case 10: {
              result.hasSenderSubId = input.ReadString(ref result.senderSubId_);
              break;
            }
            // Tag 18 is 2 * 8 + 2: field 2, an embedded Uuid message. The other singular Uuid
            // fields, such as ParentOrderId (tag 26, field 3) and ApplId (tag 34, field 4), use
            // the same read-and-merge pattern.
            case 18: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              // When OrderId is already present, its value is loaded into the sub-builder first. A
              // second occurrence on the wire then merges into the first one instead of replacing
              // it, as protocol buffers require for singular message fields.
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              // The sub-message is read from its length-delimited bytes and merged into
              // subBuilder, using the same extension registry.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the required-field check for the nested Uuid. The value is
              // stored through the builder's OrderId property rather than by writing result
              // directly.
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasParentOrderId) {
                subBuilder.MergeFrom(ParentOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ParentOrderId = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasApplId) {
                subBuilder.MergeFrom(ApplId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ApplId = subBuilder.BuildPartial();
              break;
            }
            // Tag 40 is 5 * 8 + 0: field 5 read as an unsigned 64-bit varint.
            case 40: {
              result.hasClOrdId = input.ReadUInt64(ref result.clOrdId_);
              break;
            }
            case 50: {
              result.hasAccount = input.ReadString(ref result.account_);
              break;
            }
            // Tag 56 is 7 * 8 + 0: field 7 is an enum encoded as a varint. Every enum case below
            // follows this pattern. The number given to MergeVarintField must match the tag
            // shifted right three bits, here 56 >> 3 = 7.
            case 56: {
              object unknown;
              // ReadEnum returns true only when the number is a defined member of the enum. Only
              // then are the field and its has flag set. An undefined number leaves both as they
              // were.
              if(input.ReadEnum(ref result.ordType_, out unknown)) {
                result.hasOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The (ulong)(int) cast sign-extends, so a negative value such as -1 is stored as
                // 0xFFFFFFFFFFFFFFFF, which is how a negative enum value is encoded as a varint on
                // the wire.
                unknownFields.MergeVarintField(7, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 65 is 8 * 8 + 1: wire type 1, eight fixed bytes read as a double. The price,
            // quantity and other double fields from tag 73 to tag 121 (fields 9 to 15) use the
            // same encoding.
            case 65: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 73: {
              result.hasLastPx = input.ReadDouble(ref result.lastPx_);
              break;
            }
            case 81: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            case 89: {
              result.hasLeavesQty = input.ReadDouble(ref result.leavesQty_);
              break;
            }
            case 97: {
              result.hasCumQty = input.ReadDouble(ref result.cumQty_);
              break;
            }
            case 105: {
              result.hasStopPx = input.ReadDouble(ref result.stopPx_);
              break;
            }
            case 113: {
              result.hasMinQty = input.ReadDouble(ref result.minQty_);
              break;
            }
            case 121: {
              result.hasDeprecatedMaxShow = input.ReadDouble(ref result.deprecatedMaxShow_);
              break;
            }
            // Tag 128 is 16 * 8 + 0, which is why the unknown value is kept under field 16. The
            // tag takes two bytes as a varint once it reaches 128.
            case 128: {
              object unknown;
              if(input.ReadEnum(ref result.positionEffect_, out unknown)) {
                result.hasPositionEffect = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(16, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 137 is 17 * 8 + 1: wire type 1 read as a fixed 64-bit unsigned value. Other time
            // fields, such as timeSent (209, field 26) and transactTime (225, field 28), use the
            // same fixed encoding.
            case 137: {
              result.hasExpireDate = input.ReadFixed64(ref result.expireDate_);
              break;
            }
            // Tag 144 is 18 * 8 + 0: a bool sent as a varint.
            case 144: {
              result.hasManualOrderIndicator = input.ReadBool(ref result.manualOrderIndicator_);
              break;
            }
            case 152: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderCapacity_, out unknown)) {
                result.hasCustOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(19, (ulong)(int)unknown);
              }
              break;
            }
            case 160: {
              object unknown;
              if(input.ReadEnum(ref result.orderCapacity_, out unknown)) {
                result.hasOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(20, (ulong)(int)unknown);
              }
              break;
            }
            case 168: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(21, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 178 is 22 * 8 + 2: field 22, a length-delimited string. This field is read the
            // same way as senderSubId.
            case 178: {
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            case 184: {
              object unknown;
              if(input.ReadEnum(ref result.execType_, out unknown)) {
                result.hasExecType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(23, (ulong)(int)unknown);
              }
              break;
            }
            case 192: {
              object unknown;
              if(input.ReadEnum(ref result.ordStatus_, out unknown)) {
                result.hasOrdStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(24, (ulong)(int)unknown);
              }
              break;
            }
            case 200: {
              object unknown;
              if(input.ReadEnum(ref result.ordRejReason_, out unknown)) {
                result.hasOrdRejReason = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(25, (ulong)(int)unknown);
              }
              break;
            }
            case 209: {
              result.hasTimeSent = input.ReadFixed64(ref result.timeSent_);
              break;
            }
            case 216: {
              object unknown;
              if(input.ReadEnum(ref result.execRestatementReason_, out unknown)) {
                result.hasExecRestatementReason = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(27, (ulong)(int)unknown);
              }
              break;
            }
            case 225: {
              result.hasTransactTime = input.ReadFixed64(ref result.transactTime_);
              break;
            }
            case 234: {
              result.hasSecurityId = input.ReadString(ref result.securityId_);
              break;
            }
            case 242: {
              result.hasExecId = input.ReadString(ref result.execId_);
              break;
            }
            case 249: {
              result.hasTradeDate = input.ReadFixed64(ref result.tradeDate_);
              break;
            }
            case 257: {
              result.hasLastQty = input.ReadDouble(ref result.lastQty_);
              break;
            }
            case 266: {
              result.hasSecondaryOrderId = input.ReadString(ref result.secondaryOrderId_);
              break;
            }
            case 274: {
              result.hasSecondaryClOrdId = input.ReadString(ref result.secondaryClOrdId_);
              break;
            }
            // Tag 282 is 35 * 8 + 2, the field named "OBSOLETE_trd_reg_timestamps_" at index 0 of
            // the name table.
            case 282: {
              // ReadMessageArray appends to the list; it never replaces it. DefaultInstance is the
              // prototype used to build each element. Every repeated message field below is read
              // the same way, so merging two reports concatenates their lists.
              input.ReadMessageArray(tag, field_name, result.oBSOLETETrdRegTimestamps_, global::galrotor.order.TrdRegTimestamps.DefaultInstance, extensionRegistry);
              break;
            }
            case 288: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 298: {
              result.hasSecurityDesc = input.ReadString(ref result.securityDesc_);
              break;
            }
            case 304: {
              result.hasUserId = input.ReadUInt64(ref result.userId_);
              break;
            }
            case 312: {
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            case 320: {
              result.hasConnectionId = input.ReadUInt64(ref result.connectionId_);
              break;
            }
            case 328: {
              result.hasOrderSequence = input.ReadUInt64(ref result.orderSequence_);
              break;
            }
            case 336: {
              result.hasLegFillSequence = input.ReadUInt64(ref result.legFillSequence_);
              break;
            }
            case 345: {
              result.hasDeltaQty = input.ReadDouble(ref result.deltaQty_);
              break;
            }
            case 352: {
              result.hasParentInstrumentId = input.ReadUInt64(ref result.parentInstrumentId_);
              break;
            }
            case 362: {
              result.hasExchOrderAssoc = input.ReadString(ref result.exchOrderAssoc_);
              break;
            }
            // Tag 370 is 46 * 8 + 2. UserParameters is merged across repeated occurrences, in the
            // same way as the Uuid fields.
            case 370: {
              global::galrotor.order.UserParameters.Builder subBuilder = global::galrotor.order.UserParameters.CreateBuilder();
              if (result.hasUserParameters) {
                subBuilder.MergeFrom(UserParameters);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UserParameters = subBuilder.BuildPartial();
              break;
            }
            case 377: {
              result.hasReceivedFromExchange = input.ReadFixed64(ref result.receivedFromExchange_);
              break;
            }
            case 385: {
              result.hasOrderStimulusReceivedOc = input.ReadFixed64(ref result.orderStimulusReceivedOc_);
              break;
            }
            case 393: {
              result.hasOrderStimulusResponseSentOc = input.ReadFixed64(ref result.orderStimulusResponseSentOc_);
              break;
            }
            case 401: {
              result.hasOrderStimulusReceivedAlgo = input.ReadFixed64(ref result.orderStimulusReceivedAlgo_);
              break;
            }
            case 409: {
              result.hasOrderStimulusResponseSentAlgo = input.ReadFixed64(ref result.orderStimulusResponseSentAlgo_);
              break;
            }
            // Tag 416 is 52 * 8 + 0, so an undefined source value is kept under field 52.
            case 416: {
              object unknown;
              if(input.ReadEnum(ref result.source_, out unknown)) {
                result.hasSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(52, (ulong)(int)unknown);
              }
              break;
            }
            case 426: {
              result.hasCorrelationClOrdId = input.ReadString(ref result.correlationClOrdId_);
              break;
            }
            case 432: {
              result.hasCurrUserId = input.ReadUInt64(ref result.currUserId_);
              break;
            }
            case 440: {
              result.hasManualFill = input.ReadBool(ref result.manualFill_);
              break;
            }
            case 448: {
              result.hasAlgoInstrumentId = input.ReadUInt64(ref result.algoInstrumentId_);
              break;
            }
            case 456: {
              object unknown;
              if(input.ReadEnum(ref result.rejectSource_, out unknown)) {
                result.hasRejectSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(57, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 466 is 58 * 8 + 2: a nested RejectReason, merged into any value already present.
            case 466: {
              global::galrotor.order.RejectReason.Builder subBuilder = global::galrotor.order.RejectReason.CreateBuilder();
              if (result.hasExtendedRejectReason) {
                subBuilder.MergeFrom(ExtendedRejectReason);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ExtendedRejectReason = subBuilder.BuildPartial();
              break;
            }
            case 472: {
              object unknown;
              if(input.ReadEnum(ref result.timeInForce_, out unknown)) {
                result.hasTimeInForce = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(59, (ulong)(int)unknown);
              }
              break;
            }
            case 489: {
              result.hasOrderReceivedOc = input.ReadFixed64(ref result.orderReceivedOc_);
              break;
            }
            case 497: {
              result.hasTimeSentExchange = input.ReadFixed64(ref result.timeSentExchange_);
              break;
            }
            case 505: {
              result.hasDisplayQty = input.ReadDouble(ref result.displayQty_);
              break;
            }
            case 513: {
              result.hasRefreshQty = input.ReadDouble(ref result.refreshQty_);
              break;
            }
            case 520: {
              object unknown;
              if(input.ReadEnum(ref result.synthStatus_, out unknown)) {
                result.hasSynthStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(65, (ulong)(int)unknown);
              }
              break;
            }
            case 528: {
              result.hasSimPartyId = input.ReadUInt64(ref result.simPartyId_);
              break;
            }
            case 536: {
              object unknown;
              if(input.ReadEnum(ref result.marketId_, out unknown)) {
                result.hasMarketId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(67, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 554 is 69 * 8 + 2. Each occurrence adds one Parties element.
            case 554: {
              input.ReadMessageArray(tag, field_name, result.parties_, global::galrotor.order.Parties.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 560 is 70 * 8 + 0. orderState is read as a 32-bit unsigned varint, unlike the
            // 64-bit id fields.
            case 560: {
              result.hasOrderState = input.ReadUInt32(ref result.orderState_);
              break;
            }
            case 568: {
              object unknown;
              if(input.ReadEnum(ref result.syntheticType_, out unknown)) {
                result.hasSyntheticType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(71, (ulong)(int)unknown);
              }
              break;
            }
            case 578: {
              result.hasExecRefId = input.ReadString(ref result.execRefId_);
              break;
            }
            case 586: {
              result.hasSecondaryExecId = input.ReadString(ref result.secondaryExecId_);
              break;
            }
            case 593: {
              result.hasExchOrderQty = input.ReadDouble(ref result.exchOrderQty_);
              break;
            }
            case 601: {
              result.hasExchLeavesQty = input.ReadDouble(ref result.exchLeavesQty_);
              break;
            }
            case 609: {
              result.hasExchCumQty = input.ReadDouble(ref result.exchCumQty_);
              break;
            }
            case 618: {
              result.hasSelfMatchPreventionId = input.ReadString(ref result.selfMatchPreventionId_);
              break;
            }
            case 626: {
              input.ReadMessageArray(tag, field_name, result.fillsGrp_, global::galrotor.order.FillsGrp.DefaultInstance, extensionRegistry);
              break;
            }
            case 632: {
              object unknown;
              if(input.ReadEnum(ref result.algoType_, out unknown)) {
                result.hasAlgoType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(79, (ulong)(int)unknown);
              }
              break;
            }
            case 640: {
              object unknown;
              if(input.ReadEnum(ref result.execInst_, out unknown)) {
                result.hasExecInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(80, (ulong)(int)unknown);
              }
              break;
            }
            case 650: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasCrossId) {
                subBuilder.MergeFrom(CrossId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CrossId = subBuilder.BuildPartial();
              break;
            }
            case 656: {
              object unknown;
              if(input.ReadEnum(ref result.crossType_, out unknown)) {
                result.hasCrossType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(82, (ulong)(int)unknown);
              }
              break;
            }
            case 664: {
              object unknown;
              if(input.ReadEnum(ref result.contingencyType_, out unknown)) {
                result.hasContingencyType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(83, (ulong)(int)unknown);
              }
              break;
            }
            case 672: {
              result.hasRevisionNo = input.ReadUInt64(ref result.revisionNo_);
              break;
            }
            case 680: {
              object unknown;
              if(input.ReadEnum(ref result.primaryMarketId_, out unknown)) {
                result.hasPrimaryMarketId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(85, (ulong)(int)unknown);
              }
              break;
            }
            case 690: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasTradeReportId) {
                subBuilder.MergeFrom(TradeReportId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TradeReportId = subBuilder.BuildPartial();
              break;
            }
            case 696: {
              result.hasOtcIndicator = input.ReadBool(ref result.otcIndicator_);
              break;
            }
            // Tag 706 is 88 * 8 + 2: raw bytes kept as a ByteString with no text decoding.
            case 706: {
              result.hasApplMsgId = input.ReadBytes(ref result.applMsgId_);
              break;
            }
            case 714: {
              result.hasSecondaryReportId = input.ReadString(ref result.secondaryReportId_);
              break;
            }
            case 720: {
              result.hasOrderProperties = input.ReadUInt64(ref result.orderProperties_);
              break;
            }
            case 728: {
              object unknown;
              if(input.ReadEnum(ref result.tradeType_, out unknown)) {
                result.hasTradeType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(91, (ulong)(int)unknown);
              }
              break;
            }
            case 736: {
              result.hasComplianceId = input.ReadUInt64(ref result.complianceId_);
              break;
            }
            case 744: {
              result.hasPersistent = input.ReadBool(ref result.persistent_);
              break;
            }
            case 754: {
              result.hasCreationDate = input.ReadString(ref result.creationDate_);
              break;
            }
            case 760: {
              object unknown;
              if(input.ReadEnum(ref result.crossingOrderPreventionActionType_, out unknown)) {
                result.hasCrossingOrderPreventionActionType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(95, (ulong)(int)unknown);
              }
              break;
            }
            case 769: {
              result.hasClientTimeSent = input.ReadFixed64(ref result.clientTimeSent_);
              break;
            }
            case 777: {
              result.hasLastParPx = input.ReadDouble(ref result.lastParPx_);
              break;
            }
            case 785: {
              result.hasAvgPx = input.ReadDouble(ref result.avgPx_);
              break;
            }
            case 792: {
              result.hasExchSequence = input.ReadUInt64(ref result.exchSequence_);
              break;
            }
            // Tag 1602 is 200 * 8 + 2: trdMatchId. Field numbers in this switch jump from 99 (tag
            // 792) to 200, and a varint tag needs two bytes from field 16 up.
            case 1602: {
              result.hasTrdMatchId = input.ReadString(ref result.trdMatchId_);
              break;
            }
            case 1608: {
              result.hasReleaseWorkingQtyToReserved = input.ReadBool(ref result.releaseWorkingQtyToReserved_);
              break;
            }
            case 1616: {
              result.hasSuppressQtyChange = input.ReadBool(ref result.suppressQtyChange_);
              break;
            }
            case 1624: {
              result.hasBrokerId = input.ReadUInt64(ref result.brokerId_);
              break;
            }
            case 1632: {
              result.hasInternalOcData = input.ReadUInt64(ref result.internalOcData_);
              break;
            }
            case 1642: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOmaParentOrderId) {
                subBuilder.MergeFrom(OmaParentOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OmaParentOrderId = subBuilder.BuildPartial();
              break;
            }
            case 1648: {
              result.hasAggressorIndicator = input.ReadBool(ref result.aggressorIndicator_);
              break;
            }
            // Tag 1657 is 207 * 8 + 1: workingQty as a double. It is the last entry in both static
            // tables, pairing "working_qty" with 1657.
            case 1657: {
              result.hasWorkingQty = input.ReadDouble(ref result.workingQty_);
              break;
            }
            case 1664: {
              result.hasClaimingUserId = input.ReadUInt64(ref result.claimingUserId_);
              break;
            }
            case 1672: {
              result.hasStagedOrderIndicator = input.ReadBool(ref result.stagedOrderIndicator_);
              break;
            }
            case 1681: {
              result.hasMdrcRecvTime = input.ReadFixed64(ref result.mdrcRecvTime_);
              break;
            }
            // Tag 1688 is 211 * 8 + 0, which matches the 211 passed for an undefined exchOrdType
            // value.
            case 1688: {
              object unknown;
              if(input.ReadEnum(ref result.exchOrdType_, out unknown)) {
                result.hasExchOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(211, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 1698 is 212 * 8 + 2. Each occurrence appends one InstrumentLegExec to
            // instrumentLegs_.
            case 1698: {
              input.ReadMessageArray(tag, field_name, result.instrumentLegs_, global::galrotor.order.InstrumentLegExec.DefaultInstance, extensionRegistry);
              break;
            }
            case 1706: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasStagedOrderId) {
                subBuilder.MergeFrom(StagedOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StagedOrderId = subBuilder.BuildPartial();
              break;
            }
            case 1714: {
              result.hasStagedOrderMsg = input.ReadString(ref result.stagedOrderMsg_);
              break;
            }
            case 1720: {
              object unknown;
              if(input.ReadEnum(ref result.stagedRoutingLevel_, out unknown)) {
                result.hasStagedRoutingLevel = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(215, (ulong)(int)unknown);
              }
              break;
            }
            case 1728: {
              object unknown;
              if(input.ReadEnum(ref result.handlInst_, out unknown)) {
                result.hasHandlInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(216, (ulong)(int)unknown);
              }
              break;
            }
            case 1736: {
              object unknown;
              if(input.ReadEnum(ref result.stagedOrderStatus_, out unknown)) {
                result.hasStagedOrderStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(217, (ulong)(int)unknown);
              }
              break;
            }
            case 1746: {
              result.hasSenderLocationId = input.ReadString(ref result.senderLocationId_);
              break;
            }
            case 1752: {
              object unknown;
              if(input.ReadEnum(ref result.behavior_, out unknown)) {
                result.hasBehavior = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(219, (ulong)(int)unknown);
              }
              break;
            }
            case 1762: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasFillUpdateRequestId) {
                subBuilder.MergeFrom(FillUpdateRequestId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              FillUpdateRequestId = subBuilder.BuildPartial();
              break;
            }
            case 1768: {
              result.hasQueuedOrder = input.ReadBool(ref result.queuedOrder_);
              break;
            }
            case 1776: {
              result.hasPassToGroupId = input.ReadUInt64(ref result.passToGroupId_);
              break;
            }
            case 1784: {
              result.hasPreviousPassToGroupId = input.ReadUInt64(ref result.previousPassToGroupId_);
              break;
            }
            case 1792: {
              object unknown;
              if(input.ReadEnum(ref result.orderUpdateReason_, out unknown)) {
                result.hasOrderUpdateReason = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(224, (ulong)(int)unknown);
              }
              break;
            }
            case 1800: {
              result.hasFilterId = input.ReadUInt64(ref result.filterId_);
              break;
            }
            case 1808: {
              result.hasCalculateEpiq = input.ReadBool(ref result.calculateEpiq_);
              break;
            }
            case 1816: {
              object unknown;
              if(input.ReadEnum(ref result.selfMatchPreventionInstruction_, out unknown)) {
                result.hasSelfMatchPreventionInstruction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(227, (ulong)(int)unknown);
              }
              break;
            }
            case 1840: {
              result.hasOriginalGroupId = input.ReadUInt64(ref result.originalGroupId_);
              break;
            }
            case 1848: {
              result.hasExternallyCreated = input.ReadBool(ref result.externallyCreated_);
              break;
            }
            case 1856: {
              object unknown;
              if(input.ReadEnum(ref result.securityIdSource_, out unknown)) {
                result.hasSecurityIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(232, (ulong)(int)unknown);
              }
              break;
            }
            case 1866: {
              result.hasTextTt = input.ReadString(ref result.textTt_);
              break;
            }
            case 1873: {
              result.hasExchCxlQty = input.ReadDouble(ref result.exchCxlQty_);
              break;
            }
            case 1880: {
              result.hasLinkedInstrumentId = input.ReadUInt64(ref result.linkedInstrumentId_);
              break;
            }
            case 1888: {
              object unknown;
              if(input.ReadEnum(ref result.tradingProtectionLimit_, out unknown)) {
                result.hasTradingProtectionLimit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(236, (ulong)(int)unknown);
              }
              break;
            }
            case 1896: {
              result.hasCurrUserGroupId = input.ReadUInt64(ref result.currUserGroupId_);
              break;
            }
            case 1904: {
              object unknown;
              if(input.ReadEnum(ref result.tradingSessionSubId_, out unknown)) {
                result.hasTradingSessionSubId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(238, (ulong)(int)unknown);
              }
              break;
            }
            case 1912: {
              result.hasMock = input.ReadBool(ref result.mock_);
              break;
            }
            case 1920: {
              result.hasConfirmed = input.ReadBool(ref result.confirmed_);
              break;
            }
            // Tag 1930 is 241 * 8 + 2. RetryInstructions is merged with any earlier occurrence.
            case 1930: {
              global::galrotor.order.RetryInstructions.Builder subBuilder = global::galrotor.order.RetryInstructions.CreateBuilder();
              if (result.hasRetryInstructions) {
                subBuilder.MergeFrom(RetryInstructions);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RetryInstructions = subBuilder.BuildPartial();
              break;
            }
            case 1936: {
              result.hasTradeRevisionNo = input.ReadUInt64(ref result.tradeRevisionNo_);
              break;
            }
            case 1946: {
              result.hasAllocId = input.ReadString(ref result.allocId_);
              break;
            }
            case 1952: {
              result.hasDeltaEr = input.ReadBool(ref result.deltaEr_);
              break;
            }
            case 1962: {
              result.hasFixClOrdId = input.ReadString(ref result.fixClOrdId_);
              break;
            }
            case 1970: {
              result.hasFixOrigClOrdId = input.ReadString(ref result.fixOrigClOrdId_);
              break;
            }
            case 1978: {
              result.hasMarketSubtype = input.ReadString(ref result.marketSubtype_);
              break;
            }
            case 1984: {
              result.hasExchReceivedFromOc = input.ReadUInt64(ref result.exchReceivedFromOc_);
              break;
            }
            case 1994: {
              result.hasRelatedExecId = input.ReadString(ref result.relatedExecId_);
              break;
            }
            case 2002: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasCancelReplacePrevOrderId) {
                subBuilder.MergeFrom(CancelReplacePrevOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CancelReplacePrevOrderId = subBuilder.BuildPartial();
              break;
            }
            case 2008: {
              result.hasAckFollowingTimeout = input.ReadBool(ref result.ackFollowingTimeout_);
              break;
            }
            case 2016: {
              object unknown;
              if(input.ReadEnum(ref result.orderOrigination_, out unknown)) {
                result.hasOrderOrigination = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(252, (ulong)(int)unknown);
              }
              break;
            }
            case 2024: {
              object unknown;
              if(input.ReadEnum(ref result.trdRegPublicationReason_, out unknown)) {
                result.hasTrdRegPublicationReason = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(253, (ulong)(int)unknown);
              }
              break;
            }
            case 2032: {
              object unknown;
              if(input.ReadEnum(ref result.lastLiquidityIndicator_, out unknown)) {
                result.hasLastLiquidityIndicator = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(254, (ulong)(int)unknown);
              }
              break;
            }
            case 2042: {
              input.ReadMessageArray(tag, field_name, result.orderAttributes_, global::galrotor.order.OrderAttributes.DefaultInstance, extensionRegistry);
              break;
            }
            case 2050: {
              result.hasTradingVenueTradeIdCode = input.ReadString(ref result.tradingVenueTradeIdCode_);
              break;
            }
            case 2058: {
              result.hasGiveup = input.ReadString(ref result.giveup_);
              break;
            }
            case 2064: {
              object unknown;
              if(input.ReadEnum(ref result.orderRestriction_, out unknown)) {
                result.hasOrderRestriction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(258, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 2073 is 259 * 8 + 1: originalTimeSent as a fixed 64-bit value.
            case 2073: {
              result.hasOriginalTimeSent = input.ReadFixed64(ref result.originalTimeSent_);
              break;
            }
            case 2082: {
              result.hasFixadapterCompId = input.ReadString(ref result.fixadapterCompId_);
              break;
            }
            case 2090: {
              result.hasPrevExchOrderAssoc = input.ReadString(ref result.prevExchOrderAssoc_);
              break;
            }
            case 2096: {
              result.hasNonMatching = input.ReadBool(ref result.nonMatching_);
              break;
            }
            case 2106: {
              result.hasTextA = input.ReadString(ref result.textA_);
              break;
            }
            case 2114: {
              result.hasTextB = input.ReadString(ref result.textB_);
              break;
            }
            case 2122: {
              result.hasTextC = input.ReadString(ref result.textC_);
              break;
            }
            // Tags 2130 to 2202 step by 8, which is fields 266 to 275 (echoDc1 to echoDc10), each
            // a length-delimited string. echoDc11 to echoDc20 continue further down at fields 339
            // to 348.
            case 2130: {
              result.hasEchoDc1 = input.ReadString(ref result.echoDc1_);
              break;
            }
            case 2138: {
              result.hasEchoDc2 = input.ReadString(ref result.echoDc2_);
              break;
            }
            case 2146: {
              result.hasEchoDc3 = input.ReadString(ref result.echoDc3_);
              break;
            }
            case 2154: {
              result.hasEchoDc4 = input.ReadString(ref result.echoDc4_);
              break;
            }
            case 2162: {
              result.hasEchoDc5 = input.ReadString(ref result.echoDc5_);
              break;
            }
            case 2170: {
              result.hasEchoDc6 = input.ReadString(ref result.echoDc6_);
              break;
            }
            case 2178: {
              result.hasEchoDc7 = input.ReadString(ref result.echoDc7_);
              break;
            }
            case 2186: {
              result.hasEchoDc8 = input.ReadString(ref result.echoDc8_);
              break;
            }
            case 2194: {
              result.hasEchoDc9 = input.ReadString(ref result.echoDc9_);
              break;
            }
            case 2202: {
              result.hasEchoDc10 = input.ReadString(ref result.echoDc10_);
              break;
            }
            case 2208: {
              result.hasAlgoId = input.ReadUInt64(ref result.algoId_);
              break;
            }
            case 2216: {
              result.hasCancelOnDisconnect = input.ReadBool(ref result.cancelOnDisconnect_);
              break;
            }
            case 2224: {
              object unknown;
              if(input.ReadEnum(ref result.orderPassState_, out unknown)) {
                result.hasOrderPassState = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(278, (ulong)(int)unknown);
              }
              break;
            }
            case 2232: {
              result.hasRecvExchSeq = input.ReadUInt64(ref result.recvExchSeq_);
              break;
            }
            case 2242: {
              result.hasExchSeqKey = input.ReadString(ref result.exchSeqKey_);
              break;
            }
            case 2248: {
              object unknown;
              if(input.ReadEnum(ref result.exchOrdStatus_, out unknown)) {
                result.hasExchOrdStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(281, (ulong)(int)unknown);
              }
              break;
            }
            case 2258: {
              result.hasUniqueExecId = input.ReadString(ref result.uniqueExecId_);
              break;
            }
            // Tag 2266 is 283 * 8 + 2. The element type comes from the galrotor.autotools
            // namespace; its default instance is the prototype for each appended element.
            case 2266: {
              input.ReadMessageArray(tag, field_name, result.autotoolOrderInfos_, global::galrotor.autotools.AutotoolOrder.DefaultInstance, extensionRegistry);
              break;
            }
            case 2274: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasLinkedOrderId) {
                subBuilder.MergeFrom(LinkedOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LinkedOrderId = subBuilder.BuildPartial();
              break;
            }
            case 2280: {
              result.hasTransactionDelayIndicator = input.ReadBool(ref result.transactionDelayIndicator_);
              break;
            }
            case 2288: {
              result.hasCustDefaultsProfileId = input.ReadUInt64(ref result.custDefaultsProfileId_);
              break;
            }
            case 2298: {
              result.hasAccountOverride = input.ReadString(ref result.accountOverride_);
              break;
            }
            case 2305: {
              result.hasLegCumQty = input.ReadDouble(ref result.legCumQty_);
              break;
            }
            case 2312: {
              object unknown;
              if(input.ReadEnum(ref result.extendedStagedOrderStatus_, out unknown)) {
                result.hasExtendedStagedOrderStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(289, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 2321 is 290 * 8 + 1. pendingChangeQty and pendingChangePrice (2329, field 291)
            // are both doubles.
            case 2321: {
              result.hasPendingChangeQty = input.ReadDouble(ref result.pendingChangeQty_);
              break;
            }
            case 2329: {
              result.hasPendingChangePrice = input.ReadDouble(ref result.pendingChangePrice_);
              break;
            }
            case 2336: {
              result.hasPendingClOrdId = input.ReadUInt64(ref result.pendingClOrdId_);
              break;
            }
            case 2346: {
              result.hasOrderProfileName = input.ReadString(ref result.orderProfileName_);
              break;
            }
            case 2354: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasBulkedToOrderId) {
                subBuilder.MergeFrom(BulkedToOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BulkedToOrderId = subBuilder.BuildPartial();
              break;
            }
            // Tag 2362 is 295 * 8 + 2, a repeated list of Uuid values. The singular
            // bulkedToOrderId just above (tag 2354, field 294) is merged instead.
            case 2362: {
              input.ReadMessageArray(tag, field_name, result.bulkedFromOrderIds_, global::galrotor.order.Uuid.DefaultInstance, extensionRegistry);
              break;
            }
            case 2384: {
              result.hasOcVersion = input.ReadUInt64(ref result.ocVersion_);
              break;
            }
            // Tag 2392 is 299 * 8 + 0. clientIp is read as a 32-bit unsigned varint.
            case 2392: {
              result.hasClientIp = input.ReadUInt32(ref result.clientIp_);
              break;
            }
            case 2400: {
              object unknown;
              if(input.ReadEnum(ref result.algoServerInterfaceVersion_, out unknown)) {
                result.hasAlgoServerInterfaceVersion = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(300, (ulong)(int)unknown);
              }
              break;
            }
            case 2408: {
              object unknown;
              if(input.ReadEnum(ref result.pendingExecutionReason_, out unknown)) {
                result.hasPendingExecutionReason = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(301, (ulong)(int)unknown);
              }
              break;
            }
            case 2416: {
              result.hasPostTradeSettleInfo = input.ReadBool(ref result.postTradeSettleInfo_);
              break;
            }
            case 2424: {
              object unknown;
              if(input.ReadEnum(ref result.exchTimeInForce_, out unknown)) {
                result.hasExchTimeInForce = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(303, (ulong)(int)unknown);
              }
              break;
            }
            case 2432: {
              result.hasSyntheticParentInstrumentId = input.ReadUInt64(ref result.syntheticParentInstrumentId_);
              break;
            }
            // Tags 2442 to 2474 are fields 305 to 309, the five vendor-defined string fields.
            case 2442: {
              result.hasVendorDefinedField1 = input.ReadString(ref result.vendorDefinedField1_);
              break;
            }
            case 2450: {
              result.hasVendorDefinedField2 = input.ReadString(ref result.vendorDefinedField2_);
              break;
            }
            case 2458: {
              result.hasVendorDefinedField3 = input.ReadString(ref result.vendorDefinedField3_);
              break;
            }
            case 2466: {
              result.hasVendorDefinedField4 = input.ReadString(ref result.vendorDefinedField4_);
              break;
            }
            case 2474: {
              result.hasVendorDefinedField5 = input.ReadString(ref result.vendorDefinedField5_);
              break;
            }
            case 2480: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderHandlingInst_, out unknown)) {
                result.hasCustOrderHandlingInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(310, (ulong)(int)unknown);
              }
              break;
            }
            case 2490: {
              result.hasExchangeOrderId = input.ReadString(ref result.exchangeOrderId_);
              break;
            }
            case 2496: {
              result.hasUnsolicitedRecovery = input.ReadBool(ref result.unsolicitedRecovery_);
              break;
            }
            case 2504: {
              result.hasOrigClOrdId = input.ReadUInt64(ref result.origClOrdId_);
              break;
            }
            case 2514: {
              result.hasOrganization = input.ReadString(ref result.organization_);
              break;
            }
            // Tag 2520 is 315 * 8 + 0. This time value is a varint uint64, unlike the fixed 64-bit
            // time fields, so its wire type differs from theirs.
            case 2520: {
              result.hasTimeReceivedByExchange = input.ReadUInt64(ref result.timeReceivedByExchange_);
              break;
            }
            case 2528: {
              result.hasInternalStagedOrderUpdate = input.ReadBool(ref result.internalStagedOrderUpdate_);
              break;
            }
            case 2537: {
              result.hasPositionTransferQty = input.ReadDouble(ref result.positionTransferQty_);
              break;
            }
            case 2544: {
              result.hasStagedOrderLocked = input.ReadBool(ref result.stagedOrderLocked_);
              break;
            }
            // Tag 2554 is 319 * 8 + 2. Each occurrence appends one AllocationInfo.
            case 2554: {
              input.ReadMessageArray(tag, field_name, result.allocationInfo_, global::galrotor.order.AllocationInfo.DefaultInstance, extensionRegistry);
              break;
            }
            case 2562: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasStitchedToOrderId) {
                subBuilder.MergeFrom(StitchedToOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              StitchedToOrderId = subBuilder.BuildPartial();
              break;
            }
            case 2570: {
              // Tags 2570 and 2578 (fields 321 and 322) are repeated Uuid lists. The singular
              // stitchedTo and splitFrom ids around them merge into their existing values instead.
              input.ReadMessageArray(tag, field_name, result.stitchedFromOrderIds_, global::galrotor.order.Uuid.DefaultInstance, extensionRegistry);
              break;
            }
            case 2578: {
              input.ReadMessageArray(tag, field_name, result.splitToOrderIds_, global::galrotor.order.Uuid.DefaultInstance, extensionRegistry);
              break;
            }
            case 2586: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasSplitFromOrderId) {
                subBuilder.MergeFrom(SplitFromOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SplitFromOrderId = subBuilder.BuildPartial();
              break;
            }
            case 2593: {
              result.hasReleasedQty = input.ReadDouble(ref result.releasedQty_);
              break;
            }
            // Tag 2602 is 325 * 8 + 2: a nested EchoClientData, merged with any earlier
            // occurrence.
            case 2602: {
              global::galrotor.order.EchoClientData.Builder subBuilder = global::galrotor.order.EchoClientData.CreateBuilder();
              if (result.hasEchoClientData) {
                subBuilder.MergeFrom(EchoClientData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EchoClientData = subBuilder.BuildPartial();
              break;
            }
            case 2608: {
              result.hasUnconfirmedExchangeStatus = input.ReadBool(ref result.unconfirmedExchangeStatus_);
              break;
            }
            case 2616: {
              object unknown;
              if(input.ReadEnum(ref result.volatilityQuotedLegType_, out unknown)) {
                result.hasVolatilityQuotedLegType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(327, (ulong)(int)unknown);
              }
              break;
            }
            case 2624: {
              result.hasOriginatingUserId = input.ReadUInt64(ref result.originatingUserId_);
              break;
            }
            case 2633: {
              result.hasLegAvgPx = input.ReadDouble(ref result.legAvgPx_);
              break;
            }
            case 2640: {
              object unknown;
              if(input.ReadEnum(ref result.reviewStatus_, out unknown)) {
                result.hasReviewStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(330, (ulong)(int)unknown);
              }
              break;
            }
            case 2648: {
              result.hasReviewUserId = input.ReadUInt64(ref result.reviewUserId_);
              break;
            }
            case 2664: {
              result.hasPerfAttribute = input.ReadUInt64(ref result.perfAttribute_);
              break;
            }
            case 2674: {
              result.hasSideTradeId = input.ReadString(ref result.sideTradeId_);
              break;
            }
            case 2682: {
              result.hasSecondaryCrossId = input.ReadString(ref result.secondaryCrossId_);
              break;
            }
            case 2688: {
              object unknown;
              if(input.ReadEnum(ref result.tradingStrategy_, out unknown)) {
                result.hasTradingStrategy = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(336, (ulong)(int)unknown);
              }
              break;
            }
            case 2696: {
              object unknown;
              if(input.ReadEnum(ref result.reverseSpread_, out unknown)) {
                result.hasReverseSpread = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(337, (ulong)(int)unknown);
              }
              break;
            }
            case 2704: {
              result.hasInstrumentVersion = input.ReadUInt64(ref result.instrumentVersion_);
              break;
            }
            case 2714: {
              result.hasEchoDc11 = input.ReadString(ref result.echoDc11_);
              break;
            }
            case 2722: {
              result.hasEchoDc12 = input.ReadString(ref result.echoDc12_);
              break;
            }
            case 2730: {
              result.hasEchoDc13 = input.ReadString(ref result.echoDc13_);
              break;
            }
            case 2738: {
              result.hasEchoDc14 = input.ReadString(ref result.echoDc14_);
              break;
            }
            case 2746: {
              result.hasEchoDc15 = input.ReadString(ref result.echoDc15_);
              break;
            }
            case 2754: {
              result.hasEchoDc16 = input.ReadString(ref result.echoDc16_);
              break;
            }
            case 2762: {
              result.hasEchoDc17 = input.ReadString(ref result.echoDc17_);
              break;
            }
            case 2770: {
              result.hasEchoDc18 = input.ReadString(ref result.echoDc18_);
              break;
            }
            case 2778: {
              result.hasEchoDc19 = input.ReadString(ref result.echoDc19_);
              break;
            }
            case 2786: {
              result.hasEchoDc20 = input.ReadString(ref result.echoDc20_);
              break;
            }
            case 2792: {
              result.hasOfuTextTtModifierId = input.ReadUInt64(ref result.ofuTextTtModifierId_);
              break;
            }
            case 2810: {
              result.hasAccountType = input.ReadString(ref result.accountType_);
              break;
            }
            case 2816: {
              result.hasOtdRequestOverridesMask = input.ReadUInt64(ref result.otdRequestOverridesMask_);
              break;
            }
            case 2826: {
              result.hasComplianceText = input.ReadString(ref result.complianceText_);
              break;
            }
            case 2834: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasTradeAllocatedToAccountFromOrderId) {
                subBuilder.MergeFrom(TradeAllocatedToAccountFromOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TradeAllocatedToAccountFromOrderId = subBuilder.BuildPartial();
              break;
            }
            case 2842: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasRootAlgoOrderId) {
                subBuilder.MergeFrom(RootAlgoOrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RootAlgoOrderId = subBuilder.BuildPartial();
              break;
            }
            // Tags 2849 and 2857 are fields 356 and 357, both wire type 1, read as fixed 64-bit
            // values.
            case 2849: {
              result.hasDequeueToExchange = input.ReadFixed64(ref result.dequeueToExchange_);
              break;
            }
            case 2857: {
              result.hasDequeueFromExchange = input.ReadFixed64(ref result.dequeueFromExchange_);
              break;
            }
            case 2866: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasAccountAllocationId) {
                subBuilder.MergeFrom(AccountAllocationId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AccountAllocationId = subBuilder.BuildPartial();
              break;
            }
            case 2874: {
              input.ReadMessageArray(tag, field_name, result.tradeAllocatedToAccountFromOrderIds_, global::galrotor.order.Uuid.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 2880 is 360 * 8 + 0. An undefined exchExecType is kept under field 360.
            case 2880: {
              object unknown;
              if(input.ReadEnum(ref result.exchExecType_, out unknown)) {
                result.hasExchExecType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(360, (ulong)(int)unknown);
              }
              break;
            }
            // Tag 2890 is 361 * 8 + 2. ScoreParameters is merged with any earlier occurrence.
            case 2890: {
              global::galrotor.order.ScoreParameters.Builder subBuilder = global::galrotor.order.ScoreParameters.CreateBuilder();
              if (result.hasScoreParameters) {
                subBuilder.MergeFrom(ScoreParameters);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ScoreParameters = subBuilder.BuildPartial();
              break;
            }
            case 2922: {
              result.hasOrigUniqueExecId = input.ReadString(ref result.origUniqueExecId_);
              break;
            }
            case 2929: {
              result.hasLastAmendmentTime = input.ReadFixed64(ref result.lastAmendmentTime_);
              break;
            }
            case 2936: {
              object unknown;
              if(input.ReadEnum(ref result.fillReleaseStrategy_, out unknown)) {
                result.hasFillReleaseStrategy = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(367, (ulong)(int)unknown);
              }
              break;
            }
            case 2944: {
              result.hasIsFullyReleased = input.ReadBool(ref result.isFullyReleased_);
              break;
            }
            case 2952: {
              result.hasTotalNumSecurities = input.ReadUInt64(ref result.totalNumSecurities_);
              break;
            }
            case 2962: {
              result.hasTtSmpId = input.ReadString(ref result.ttSmpId_);
              break;
            }
            case 2968: {
              result.hasNvdr = input.ReadBool(ref result.nvdr_);
              break;
            }
            case 2976: {
              result.hasTtf = input.ReadBool(ref result.ttf_);
              break;
            }
            case 2984: {
              object unknown;
              if(input.ReadEnum(ref result.userType_, out unknown)) {
                result.hasUserType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(373, (ulong)(int)unknown);
              }
              break;
            }
            case 2992: {
              object unknown;
              if(input.ReadEnum(ref result.ttSmpInstruction_, out unknown)) {
                result.hasTtSmpInstruction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(374, (ulong)(int)unknown);
              }
              break;
            }
            case 3000: {
              result.hasIntentToCross = input.ReadBool(ref result.intentToCross_);
              break;
            }
            // Tag 3010 is 376 * 8 + 2. TrayportParameters is merged with any earlier occurrence.
            case 3010: {
              global::galrotor.order.TrayportParameters.Builder subBuilder = global::galrotor.order.TrayportParameters.CreateBuilder();
              if (result.hasTrayportParameters) {
                subBuilder.MergeFrom(TrayportParameters);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TrayportParameters = subBuilder.BuildPartial();
              break;
            }
            case 3017: {
              result.hasExchStopPx = input.ReadDouble(ref result.exchStopPx_);
              break;
            }
            case 3024: {
              result.hasUsesSynthServers = input.ReadBool(ref result.usesSynthServers_);
              break;
            }
            // Tag 3536 is 442 * 8 + 0, the highest tag this switch handles. An undefined
            // multiLegReportingType is kept under field 442.
            case 3536: {
              object unknown;
              if(input.ReadEnum(ref result.multiLegReportingType_, out unknown)) {
                result.hasMultiLegReportingType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(442, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          // Runs when the input ends normally. The gathered unknown fields are stored once here,
          // not after every unknown tag. When there were none, UnknownFields is left as it was.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          // Returns the same builder so the static ParseFrom helpers can cast it and call
          // BuildParsed.
          return this;
        }
    }
  }
}
#endregion Designer generated code
