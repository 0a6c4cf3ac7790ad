/*
 * Parses and builds ListOrdGrp protocol-buffer messages. Each static ParseFrom or
 * ParseDelimitedFrom entry point creates a Builder, feeds the input into its MergeFrom and
 * finishes with BuildParsed. The Builder holds one result message and a resultIsReadOnly flag. It
 * shares a frozen instance (the default or a prototype) until the first change; PrepareBuilder
 * then copies it into a fresh mutable instance, and BuildPartial freezes that instance again by
 * locking its ten repeated lists. The stream MergeFrom dispatches on each wire tag: it writes
 * scalar fields with their has-flags, appends repeated sub-messages, and saves unrecognised tags
 * and enum numbers as unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    /// <summary>
    /// Sets the shared default instance and the field name and tag tables, ordered by name so a
    /// reader can find a name by binary search; entry i of one table matches entry i of the other.
    /// </summary>
    static ListOrdGrp() {
      // Builds the shared empty message once and freezes its repeated lists. New builders and
      // Clear can then point at it without allocating, and any builder that shares it copies
      // before writing instead of changing it.
      defaultInstance = new ListOrdGrp().MakeReadOnly();
      // Worked pairing: index 0 is "account" with tag 10, which is field 1 with wire type 2. Index
      // 1 is "account_type" with tag 4648, which is field 581 with wire type 0. Both tags have
      // matching cases in the stream MergeFrom below.
      _listOrdGrpFieldNames = new string[] { "account", "account_type", "acct_id_source", "alloc_id", "benchmark_curve_currency", "benchmark_curve_name", "benchmark_curve_point", "benchmark_price", "benchmark_price_type", "benchmark_security_id", "benchmark_security_id_source", "booking_type", "booking_unit", "cap_price", "cash_margin", "cash_order_qty", "cfi_code", "cl_ord_id", "cl_ord_link_id", "clearing_fee_indicator", "comm_currency", "comm_type", "commission", "complex_events", "compliance_id", "contract_multiplier", "contract_multiplier_unit", "contract_settl_month", "country_of_issue", "coupon_payment_date", "covered_or_uncovered", "cp_program", "cp_reg_type", "credit_rating", "currency", "cust_order_capacity", "dated_date", "day_booking_inst", "designation", "discretion_inst", "discretion_limit_type", "discretion_move_type", "discretion_offset_type", "discretion_offset_value", "discretion_round_direction", "discretion_scope", "display_high_qty", "display_low_qty", "display_method", "display_min_incr", "display_qty", "display_when", "effective_time", "encoded_issuer", "encoded_issuer_len", "encoded_security_desc", "encoded_security_desc_len", "encoded_text", "encoded_text_len", "evnt_grp", "ex_destination", "ex_destination_id_source", "exercise_style", "expire_date", "expire_time", "factor", "flex_product_eligibility_indicator", "flexible_indicator", "floor_price", "flow_schedule_type", "forex_req", "fund_renew_waiv", "gt_booking_inst", "handl_inst", "instr_registry", "instrmt_assignment_method", "instrument_parties", "interest_accrual_date", "ioiid", "issue_date", "issuer", "list_method", "list_seq_no", "locale_of_issue", "locate_reqd", "match_increment", "maturity_date", "maturity_month_year", "maturity_time", "max_floor", "max_price_levels", "max_show", "min_price_increment", "min_price_increment_amount", "min_qty", "nt_position_limit", "opt_attribute", "opt_payout_amount", "opt_payout_type", "ord_type", "order_capacity", "order_qty", "order_qty2", "parties", "peg_limit_type", "peg_move_type", "peg_offset_type", "peg_offset_value", "peg_price_type", "peg_round_direction", "peg_scope", "peg_security_desc", "peg_security_id", "peg_security_id_source", "peg_symbol", "pool", "position_effect", "position_limit", "pre_alloc_grp", "pre_trade_anonymity", "prealloc_method", "prev_close_px", "price", "price2", "price_protection_scope", "price_quote_method", "price_type", "price_unit_of_measure", "price_unit_of_measure_qty", "process_code", "product", "product_complex", "put_or_call", "qty_type", "quote_id", "redemption_date", "ref_order_id", "ref_order_id_source", "refresh_qty", "repo_collateral_security_type", "repurchase_term", "restructuring_type", "rounding_direction", "rounding_modulus", "sec_alt_id_grp", "secondary_cl_ord_id", "secondary_display_qty", "security_desc", "security_exchange", "security_group", "security_id", "security_id_source", "security_status", "security_sub_type", "security_type", "security_xml", "security_xml_len", "security_xml_schema", "seniority", "settl_currency", "settl_date", "settl_date2", "settl_inst_mode", "settl_method", "settl_type", "settle_on_open_flag", "side", "side_value_ind", "solicited_flag", "spread", "state_or_province_of_issue", "stipulations", "stop_px", "strategy_parameters_grp", "strike_currency", "strike_multiplier", "strike_price", "strike_price_boundary_method", "strike_price_determination_method", "strike_value", "symbol", "symbol_sfx", "target_strategy", "target_strategy_parameters", "text", "time_in_force", "time_unit", "trade_date", "trade_origination_date", "transact_time", "trdg_ses_grp", "trigger_action", "trigger_new_price", "trigger_new_qty", "trigger_order_type", "trigger_price", "trigger_price_direction", "trigger_price_type", "trigger_price_type_scope", "trigger_security_desc", "trigger_security_id", "trigger_security_id_source", "trigger_symbol", "trigger_trading_session_id", "trigger_trading_session_sub_id", "trigger_type", "und_instrmt_grp", "underlying_price_determination_method", "unit_of_measure", "unit_of_measure_qty", "valuation_method", "yield_calc_date", "yield_redemption_date", "yield_redemption_price", "yield_redemption_price_type", "yield_type" };
      // Each tag is the field number shifted left three bits plus the wire type: 0 for varint
      // (enums, ints, bools), 1 for 64-bit (doubles and fixed64 values), 2 for length-delimited
      // (strings, bytes, sub-messages). The last entry, 1880, is 235 × 8 + 0, the varint tag of
      // yield_type.
      _listOrdGrpFieldTags = new uint[] { 10, 4648, 5280, 562, 1760, 1768, 1778, 5297, 5304, 5594, 6090, 6200, 4720, 9593, 4352, 1217, 3690, 88, 4666, 5080, 3832, 104, 97, 11866, 3010, 1849, 11480, 5337, 3760, 1793, 1624, 7000, 7010, 2042, 120, 4656, 6985, 4712, 3954, 3104, 6744, 6728, 6736, 3113, 6752, 6768, 8689, 8681, 8672, 8697, 9105, 8664, 1345, 2794, 2784, 2810, 2800, 2842, 2832, 6914, 800, 9064, 9552, 3457, 1009, 1825, 9936, 9952, 9601, 11512, 968, 3976, 3416, 168, 4346, 8392, 8146, 6993, 186, 1801, 850, 9584, 536, 3778, 912, 8713, 4329, 1601, 8633, 889, 8720, 1681, 7753, 9169, 881, 7768, 1648, 9561, 11856, 320, 4224, 305, 1537, 3626, 6696, 6680, 6688, 1689, 8752, 6704, 6720, 8794, 8778, 8770, 8786, 5530, 616, 7760, 160074, 8728, 4728, 1121, 353, 5121, 8736, 9568, 3384, 9530, 9537, 648, 3680, 9818, 1608, 6832, 938, 1921, 8642, 8648, 8705, 1912, 1808, 11592, 3744, 3753, 3634, 4210, 8657, 858, 1656, 9210, 386, 176, 7720, 6098, 1336, 9482, 9472, 9490, 11600, 960, 513, 1545, 1280, 9544, 504, 7730, 432, 3208, 3016, 1745, 3770, 1858, 793, 7658, 7576, 7737, 1617, 11832, 11824, 7745, 442, 520, 6776, 6786, 466, 472, 7976, 601, 1833, 481, 3090, 8808, 8881, 8897, 8888, 8817, 8872, 8856, 8864, 8850, 8834, 8842, 8826, 8906, 8914, 8800, 160186, 11848, 7968, 9177, 9576, 5609, 5569, 5577, 5584, 1880 };
    }
    /// <summary>
    /// Recomputed through CalcSerializedSize on every access; this property stores nothing of its
    /// own between calls.
    /// </summary>
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    /// <summary>
    /// Parses a complete message from a ByteString with no extension registry. A fresh Builder
    /// merges every field found, then BuildParsed freezes the result and reports a message that
    /// fails its initialization check as a parse error.
    /// </summary>
    public static ListOrdGrp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Same as the plain ByteString overload, except that the registry lets MergeFrom recognise
    /// extension fields. Tags it still cannot match go through ParseUnknownField and are kept as
    /// unknown fields.
    /// </summary>
    public static ListOrdGrp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Byte-array form: the whole array is taken as one message, so any trailing bytes are read as
    /// more fields. Two concatenated encodings therefore merge: later scalars replace earlier ones
    /// and repeated groups are appended.
    /// </summary>
    public static ListOrdGrp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// Byte-array form with an extension registry; the merge and freeze steps are those of the
    /// other overloads.
    /// </summary>
    public static ListOrdGrp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads the stream until it ends, so the stream must hold exactly one message. Several
    /// messages sharing one stream need ParseDelimitedFrom instead.
    /// </summary>
    public static ListOrdGrp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Stream form with an extension registry; like the plain stream overload, it consumes input up
    /// to the end of the stream.
    /// </summary>
    public static ListOrdGrp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads from a coded input stream the caller already owns, so one ICodedInputStream can be
    /// shared across reads. Parsing stops at end of input or at an end-group tag, as handled in the
    /// Builder's MergeFrom.
    /// </summary>
    public static ListOrdGrp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Coded-stream form with an extension registry, passed straight through to the tag loop.
    /// </summary>
    public static ListOrdGrp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads one length-prefixed message: a varint byte count comes first, and only that many bytes
    /// are parsed. Messages written back to back can therefore be read one call at a time; for
    /// example, a prefix of 5 limits this message to the next five bytes.
    /// </summary>
    public static ListOrdGrp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    /// <summary>
    /// Delimited form with an extension registry; the length prefix bounds the read in the same
    /// way.
    /// </summary>
    public static ListOrdGrp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the message by locking each of its ten repeated sub-message lists, then returns the
    /// same instance for chaining. Scalar fields are not touched by this step.
    /// </summary>
    private ListOrdGrp MakeReadOnly() {
        stipulations_.MakeReadOnly();
        trdgSesGrp_.MakeReadOnly();
        parties_.MakeReadOnly();
        secAltIdGrp_.MakeReadOnly();
        evntGrp_.MakeReadOnly();
        strategyParametersGrp_.MakeReadOnly();
        instrumentParties_.MakeReadOnly();
        complexEvents_.MakeReadOnly();
        preAllocGrp_.MakeReadOnly();
        undInstrmtGrp_.MakeReadOnly();
      return this;
    }
    /// <summary>
    /// Starts from the shared default instance; nothing is allocated until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance with resultIsReadOnly set. Its first edit therefore
    /// copies, and this message is left as it was.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Returns an empty builder of the same type, in the same start state as CreateBuilder().
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Starts a builder from an existing message. The prototype is shared rather than copied until
    /// PrepareBuilder runs on the first change.
    /// </summary>
    public static Builder CreateBuilder(ListOrdGrp prototype) {
      return new Builder(prototype);
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ListOrdGrp, ListOrdGrp.Builder> {
        /// <summary>
        /// Lets the generic base return this concrete Builder type from its chained calls.
        /// </summary>
        protected override Builder ThisBuilder {
          get { return this; }
        }
        /// <summary>
        /// Points at the shared default instance and marks it read-only, so an unused builder costs
        /// no message allocation.
        /// </summary>
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// Marking the prototype read-only keeps edits made on this builder from reaching a message
        /// that its caller still holds.
        /// </summary>
        internal Builder(ListOrdGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        /// <summary>
        /// True while result is shared (the default instance, a prototype, or a message already
        /// returned by BuildPartial); false once result is this builder's own mutable copy. Writers
        /// must go through PrepareBuilder while it is true.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// Copy-on-write step. On the first call after construction, Clear or BuildPartial, it
        /// allocates a new ListOrdGrp, clears the flag and merges the old shared result into it.
        /// Example: new Builder() followed by two edits; the first edit copies the default
        /// instance, and the second finds the flag false and writes directly. The flag is cleared
        /// before MergeFrom runs, because that merge writes through this same builder and would
        /// otherwise re-enter the copy.
        /// </summary>
        private ListOrdGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            ListOrdGrp original = result;
            result = new ListOrdGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        /// <summary>
        /// Reads the check straight from result without calling PrepareBuilder, so asking does not
        /// force a copy of a shared instance.
        /// </summary>
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        /// <summary>
        /// Every access goes through PrepareBuilder, so code that reaches the message this way
        /// always gets a writable instance owned by this builder.
        /// </summary>
        protected override ListOrdGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        /// <summary>
        /// Resets by pointing back at the shared default instance rather than clearing fields one
        /// by one. The previous result, if it was built or shared, stays intact for whoever holds
        /// it.
        /// </summary>
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        /// <summary>
        /// A read-only result can be shared by the new builder at no cost, since both will copy
        /// before writing. A writable result is private to this builder, so the clone gets a fresh
        /// builder and merges the fields in, and later edits on either side stay separate.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        /// <summary>
        /// Reports ListOrdGrp.Descriptor, the descriptor used for reflective access to this message
        /// type.
        /// </summary>
        public override pbd::MessageDescriptor DescriptorForType {
          get { return ListOrdGrp.Descriptor; }
        }
        /// <summary>
        /// Returns the empty message of this type.
        /// </summary>
        public override ListOrdGrp DefaultInstanceForType {
          get { return ListOrdGrp.DefaultInstance; }
        }
        /// <summary>
        /// If result is already read-only, it is returned as is, so building twice without edits
        /// yields the same instance. Otherwise the flag is set first and the result is frozen and
        /// handed out. Any later edit on this builder then copies, so the returned message does not
        /// change under its caller. No IsInitialized check runs here.
        /// </summary>
        public override ListOrdGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        /// <summary>
        /// Another ListOrdGrp takes the typed overload. Any other message kind is handed to the
        /// base class's merge, and the builder is returned for chaining.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is ListOrdGrp) {
            return MergeFrom((ListOrdGrp) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }
        /// <summary>
        /// Tag loop for binary input. Scalar cases overwrite the field and set its has-flag, so a
        /// field repeated in the input keeps its last value: two price fields, 1.5 then 2.0, leave
        /// price at 2.0. Repeated sub-message cases append, so two stipulations entries give a list
        /// of two. Unrecognised tags and out-of-range enum numbers go to a lazily created
        /// UnknownFieldSet builder, which is stored back on UnknownFields when the loop ends or
        /// meets an end-group tag.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          // Must come before any write through result; without it, the loop could write into the
          // frozen default instance or into a prototype still held elsewhere.
          PrepareBuilder();
          // Stays null until the first unknown tag or enum number, so input that matches every
          // case allocates no unknown-field builder. Each creation below seeds it from the
          // existing UnknownFields, keeping fields gathered by earlier merges.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag returns false at the end of input, which ends the loop normally; field_name is
          // passed on to the repeated-message and unknown-field reads.
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              // A tag of zero is never valid because field numbers start at 1, so it is treated as
              // corrupt input and parsing stops with an exception. Writes already made to result
              // stay in this builder.
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was read as a group inside an outer message.
                // The method saves any unknown fields and returns at once instead of reading
                // further.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                // Created on demand and seeded with the unknown fields already on this builder.
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Keeps the unrecognised field (or an extension the registry knows), so it is not
                // dropped. The default label's position at the top of the switch has no effect on
                // matching.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            // Tag 10 is field 1 with wire type 2: a length-prefixed UTF-8 string. A later tag 10
            // in the same input replaces it.
            case 10: {
              // The reader's return value becomes hasAccount, so the flag and the value are
              // updated together.
              result.hasAccount = input.ReadString(ref result.account_);
              break;
            }
            // 88 = 11 × 8 + 0: field 11 read as a varint into an unsigned 64-bit value, so values
            // up to 2^64 − 1 fit.
            case 88: {
              result.hasClOrdId = input.ReadUInt64(ref result.clOrdId_);
              break;
            }
            // 97 = 12 × 8 + 1: eight little-endian bytes decoded as an IEEE 754 double.
            case 97: {
              result.hasCommission = input.ReadDouble(ref result.commission_);
              break;
            }
            // 104 = 13 × 8 + 0, a varint enum. ReadEnum returns true only for a number the enum
            // defines, and then the has-flag is set. Otherwise the raw int comes back in unknown
            // and is kept as unknown varint field 13 (the tag shifted right three bits), so the
            // number can still be written back out. The has-flag is not cleared in that branch, so
            // an earlier valid value stays set.
            case 104: {
              object unknown;
              if(input.ReadEnum(ref result.commType_, out unknown)) {
                result.hasCommType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The int-to-ulong cast sign-extends, so a negative enum number such as −1 is
                // stored as 0xFFFFFFFFFFFFFFFF, the ten-byte varint form protobuf uses for
                // negative int32 values.
                unknownFields.MergeVarintField(13, (ulong)(int)unknown);
              }
              break;
            }
            // 120 = 15 × 8: enum field 15. Unknown numbers are saved under field 15, the same
            // field number the tag carries.
            case 120: {
              object unknown;
              if(input.ReadEnum(ref result.currency_, out unknown)) {
                result.hasCurrency = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(15, (ulong)(int)unknown);
              }
              break;
            }
            // 168 >> 3 = 21 and 168 & 7 = 0, matching the 21 passed to MergeVarintField below.
            case 168: {
              object unknown;
              if(input.ReadEnum(ref result.handlInst_, out unknown)) {
                result.hasHandlInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(21, (ulong)(int)unknown);
              }
              break;
            }
            // Enum at field 22 (176 = 22 × 8).
            case 176: {
              object unknown;
              if(input.ReadEnum(ref result.securityIdSource_, out unknown)) {
                result.hasSecurityIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(22, (ulong)(int)unknown);
              }
              break;
            }
            // 186 = 23 × 8 + 2: length-delimited string field 23.
            case 186: {
              result.hasIoiid = input.ReadString(ref result.ioiid_);
              break;
            }
            // 305 = 38 × 8 + 1: a 64-bit double. hasOrderQty is set here only when this tag
            // appears, which tells an explicit 0.0 apart from a value not read.
            case 305: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            // Enum field 40 (320 = 40 × 8).
            case 320: {
              object unknown;
              if(input.ReadEnum(ref result.ordType_, out unknown)) {
                result.hasOrdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(40, (ulong)(int)unknown);
              }
              break;
            }
            // 353 = 44 × 8 + 1: double field 44.
            case 353: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            // 386 = 48 × 8 + 2: string field 48.
            case 386: {
              result.hasSecurityId = input.ReadString(ref result.securityId_);
              break;
            }
            // Enum field 54 (432 = 54 × 8); unrecognised numbers go to unknown field 54.
            case 432: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(54, (ulong)(int)unknown);
              }
              break;
            }
            // 442 = 55 × 8 + 2: string field 55.
            case 442: {
              result.hasSymbol = input.ReadString(ref result.symbol_);
              break;
            }
            // 466 = 58 × 8 + 2: string field 58.
            case 466: {
              result.hasText = input.ReadString(ref result.text_);
              break;
            }
            // Enum field 59 (472 = 59 × 8).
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
            // 481 = 60 × 8 + 1. ReadFixed64 takes eight little-endian bytes as an unsigned 64-bit
            // value; no date or time conversion happens at this level.
            case 481: {
              result.hasTransactTime = input.ReadFixed64(ref result.transactTime_);
              break;
            }
            // Enum field 63 (504 = 63 × 8).
            case 504: {
              object unknown;
              if(input.ReadEnum(ref result.settlType_, out unknown)) {
                result.hasSettlType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(63, (ulong)(int)unknown);
              }
              break;
            }
            // 513 = 64 × 8 + 1: fixed 64-bit, like the other date and time cases.
            case 513: {
              result.hasSettlDate = input.ReadFixed64(ref result.settlDate_);
              break;
            }
            // Enum field 65 (520 = 65 × 8).
            case 520: {
              object unknown;
              if(input.ReadEnum(ref result.symbolSfx_, out unknown)) {
                result.hasSymbolSfx = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(65, (ulong)(int)unknown);
              }
              break;
            }
            // 536 = 67 × 8 + 0. ReadInt32 reads a varint and keeps the low 32 bits, so a negative
            // number that arrives as a ten-byte varint comes back signed.
            case 536: {
              result.hasListSeqNo = input.ReadInt32(ref result.listSeqNo_);
              break;
            }
            // 562 = 70 × 8 + 2: string field 70.
            case 562: {
              result.hasAllocId = input.ReadString(ref result.allocId_);
              break;
            }
            // 601 = 75 × 8 + 1: fixed 64-bit field 75.
            case 601: {
              result.hasTradeDate = input.ReadFixed64(ref result.tradeDate_);
              break;
            }
            // Enum field 77 (616 = 77 × 8).
            case 616: {
              object unknown;
              if(input.ReadEnum(ref result.positionEffect_, out unknown)) {
                result.hasPositionEffect = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(77, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 81 (648 = 81 × 8).
            case 648: {
              object unknown;
              if(input.ReadEnum(ref result.processCode_, out unknown)) {
                result.hasProcessCode = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(81, (ulong)(int)unknown);
              }
              break;
            }
            // 793 = 99 × 8 + 1: double field 99.
            case 793: {
              result.hasStopPx = input.ReadDouble(ref result.stopPx_);
              break;
            }
            // Enum field 100 (800 = 100 × 8).
            case 800: {
              object unknown;
              if(input.ReadEnum(ref result.exDestination_, out unknown)) {
                result.hasExDestination = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(100, (ulong)(int)unknown);
              }
              break;
            }
            // 850 = 106 × 8 + 2: string field 106.
            case 850: {
              result.hasIssuer = input.ReadString(ref result.issuer_);
              break;
            }
            // 858 = 107 × 8 + 2: string field 107.
            case 858: {
              result.hasSecurityDesc = input.ReadString(ref result.securityDesc_);
              break;
            }
            // 881 = 110 × 8 + 1: double field 110; 889 just below is field 111.
            case 881: {
              result.hasMinQty = input.ReadDouble(ref result.minQty_);
              break;
            }
            case 889: {
              result.hasMaxFloor = input.ReadDouble(ref result.maxFloor_);
              break;
            }
            // Enum field 114 (912 = 114 × 8).
            case 912: {
              object unknown;
              if(input.ReadEnum(ref result.locateReqd_, out unknown)) {
                result.hasLocateReqd = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(114, (ulong)(int)unknown);
              }
              break;
            }
            // 938 = 117 × 8 + 2: string field 117.
            case 938: {
              result.hasQuoteId = input.ReadString(ref result.quoteId_);
              break;
            }
            // Enum field 120 (960 = 120 × 8).
            case 960: {
              object unknown;
              if(input.ReadEnum(ref result.settlCurrency_, out unknown)) {
                result.hasSettlCurrency = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(120, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 121 (968 = 121 × 8).
            case 968: {
              object unknown;
              if(input.ReadEnum(ref result.forexReq_, out unknown)) {
                result.hasForexReq = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(121, (ulong)(int)unknown);
              }
              break;
            }
            // 1009 = 126 × 8 + 1: fixed 64-bit field 126.
            case 1009: {
              result.hasExpireTime = input.ReadFixed64(ref result.expireTime_);
              break;
            }
            // 1121 = 140 × 8 + 1: double field 140.
            case 1121: {
              result.hasPrevClosePx = input.ReadDouble(ref result.prevClosePx_);
              break;
            }
            // 1217 = 152 × 8 + 1: double field 152.
            case 1217: {
              result.hasCashOrderQty = input.ReadDouble(ref result.cashOrderQty_);
              break;
            }
            // Enum field 160 (1280 = 160 × 8).
            case 1280: {
              object unknown;
              if(input.ReadEnum(ref result.settlInstMode_, out unknown)) {
                result.hasSettlInstMode = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(160, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 167 (1336 = 167 × 8).
            case 1336: {
              object unknown;
              if(input.ReadEnum(ref result.securityType_, out unknown)) {
                result.hasSecurityType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(167, (ulong)(int)unknown);
              }
              break;
            }
            // 1345 = 168 × 8 + 1: fixed 64-bit field 168.
            case 1345: {
              result.hasEffectiveTime = input.ReadFixed64(ref result.effectiveTime_);
              break;
            }
            // 1537 = 192 × 8 + 1: double field 192.
            case 1537: {
              result.hasOrderQty2 = input.ReadDouble(ref result.orderQty2_);
              break;
            }
            // 1545 = 193 × 8 + 1: fixed 64-bit field 193.
            case 1545: {
              result.hasSettlDate2 = input.ReadFixed64(ref result.settlDate2_);
              break;
            }
            // 1601 = 200 × 8 + 1: maturityMonthYear_ is read as a raw fixed 64-bit number, the
            // same way as the date fields.
            case 1601: {
              result.hasMaturityMonthYear = input.ReadFixed64(ref result.maturityMonthYear_);
              break;
            }
            // Enum field 201 (1608 = 201 × 8).
            case 1608: {
              object unknown;
              if(input.ReadEnum(ref result.putOrCall_, out unknown)) {
                result.hasPutOrCall = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(201, (ulong)(int)unknown);
              }
              break;
            }
            // 1617 = 202 × 8 + 1: double field 202.
            case 1617: {
              result.hasStrikePrice = input.ReadDouble(ref result.strikePrice_);
              break;
            }
            // Enum field 203 (1624 = 203 × 8).
            case 1624: {
              object unknown;
              if(input.ReadEnum(ref result.coveredOrUncovered_, out unknown)) {
                result.hasCoveredOrUncovered = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(203, (ulong)(int)unknown);
              }
              break;
            }
            // 1648 = 206 × 8: a plain varint int32, not an enum, so any number is accepted with no
            // unknown-field fallback.
            case 1648: {
              result.hasOptAttribute = input.ReadInt32(ref result.optAttribute_);
              break;
            }
            // Enum field 207 (1656 = 207 × 8).
            case 1656: {
              object unknown;
              if(input.ReadEnum(ref result.securityExchange_, out unknown)) {
                result.hasSecurityExchange = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(207, (ulong)(int)unknown);
              }
              break;
            }
            // 1681 = 210 × 8 + 1; 1689 below is double field 211.
            case 1681: {
              result.hasMaxShow = input.ReadDouble(ref result.maxShow_);
              break;
            }
            case 1689: {
              result.hasPegOffsetValue = input.ReadDouble(ref result.pegOffsetValue_);
              break;
            }
            // 1745 = 218 × 8 + 1: double field 218.
            case 1745: {
              result.hasSpread = input.ReadDouble(ref result.spread_);
              break;
            }
            // Enum field 220 (1760 = 220 × 8).
            case 1760: {
              object unknown;
              if(input.ReadEnum(ref result.benchmarkCurveCurrency_, out unknown)) {
                result.hasBenchmarkCurveCurrency = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(220, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 221 (1768 = 221 × 8).
            case 1768: {
              object unknown;
              if(input.ReadEnum(ref result.benchmarkCurveName_, out unknown)) {
                result.hasBenchmarkCurveName = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(221, (ulong)(int)unknown);
              }
              break;
            }
            // 1778 = 222 × 8 + 2: string field 222.
            case 1778: {
              result.hasBenchmarkCurvePoint = input.ReadString(ref result.benchmarkCurvePoint_);
              break;
            }
            // 1793 = 224 × 8 + 1: fixed 64-bit field 224.
            case 1793: {
              result.hasCouponPaymentDate = input.ReadFixed64(ref result.couponPaymentDate_);
              break;
            }
            // 1801 = 225 × 8 + 1: fixed 64-bit field 225.
            case 1801: {
              result.hasIssueDate = input.ReadFixed64(ref result.issueDate_);
              break;
            }
            // 1808 = 226 × 8: int32 varint field 226.
            case 1808: {
              result.hasRepurchaseTerm = input.ReadInt32(ref result.repurchaseTerm_);
              break;
            }
            // 1825 = 228 × 8 + 1: double field 228.
            case 1825: {
              result.hasFactor = input.ReadDouble(ref result.factor_);
              break;
            }
            // 1833 = 229 × 8 + 1: fixed 64-bit field 229.
            case 1833: {
              result.hasTradeOriginationDate = input.ReadFixed64(ref result.tradeOriginationDate_);
              break;
            }
            // 1849 = 231 × 8 + 1: double field 231.
            case 1849: {
              result.hasContractMultiplier = input.ReadDouble(ref result.contractMultiplier_);
              break;
            }
            // 1858 = 232 × 8 + 2: one length-delimited Stipulations element per occurrence.
            // ReadMessageArray parses it against the given default instance and appends it to
            // stipulations_. There is no has-flag, and existing entries, including ones taken from
            // a prototype, are kept, so merging adds rather than replaces.
            case 1858: {
              input.ReadMessageArray(tag, field_name, result.stipulations_, global::galrotor.order.Stipulations.DefaultInstance, extensionRegistry);
              break;
            }
            // Enum field 235 (1880 = 235 × 8).
            case 1880: {
              object unknown;
              if(input.ReadEnum(ref result.yieldType_, out unknown)) {
                result.hasYieldType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(235, (ulong)(int)unknown);
              }
              break;
            }
            // 1912 = 239 × 8: int32 field 239, not an enum.
            case 1912: {
              result.hasRepoCollateralSecurityType = input.ReadInt32(ref result.repoCollateralSecurityType_);
              break;
            }
            // 1921 = 240 × 8 + 1: fixed 64-bit field 240.
            case 1921: {
              result.hasRedemptionDate = input.ReadFixed64(ref result.redemptionDate_);
              break;
            }
            // 2042 = 255 × 8 + 2: string field 255.
            case 2042: {
              result.hasCreditRating = input.ReadString(ref result.creditRating_);
              break;
            }
            // 2784 = 348 × 8: a ReadUInt32 varint. This length and the bytes at tag 2794 are
            // stored separately; the loop does not compare one with the other.
            case 2784: {
              result.hasEncodedIssuerLen = input.ReadUInt32(ref result.encodedIssuerLen_);
              break;
            }
            // 2794 = 349 × 8 + 2. ReadBytes keeps the raw bytes as a ByteString with no text
            // decoding, unlike the ReadString cases.
            case 2794: {
              result.hasEncodedIssuer = input.ReadBytes(ref result.encodedIssuer_);
              break;
            }
            // 2800 = 350 × 8: uint32 field 350, paired by name with bytes field 351 below.
            case 2800: {
              result.hasEncodedSecurityDescLen = input.ReadUInt32(ref result.encodedSecurityDescLen_);
              break;
            }
            // 2810 = 351 × 8 + 2: raw bytes field 351.
            case 2810: {
              result.hasEncodedSecurityDesc = input.ReadBytes(ref result.encodedSecurityDesc_);
              break;
            }
            // 2832 = 354 × 8: uint32 field 354; 2842 below is bytes field 355.
            case 2832: {
              result.hasEncodedTextLen = input.ReadUInt32(ref result.encodedTextLen_);
              break;
            }
            case 2842: {
              result.hasEncodedText = input.ReadBytes(ref result.encodedText_);
              break;
            }
            // 3010 = 376 × 8 + 2: string field 376.
            case 3010: {
              result.hasComplianceId = input.ReadString(ref result.complianceId_);
              break;
            }
            // Enum field 377 (3016 = 377 × 8).
            case 3016: {
              object unknown;
              if(input.ReadEnum(ref result.solicitedFlag_, out unknown)) {
                result.hasSolicitedFlag = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(377, (ulong)(int)unknown);
              }
              break;
            }
            // 3090 = 386 × 8 + 2: appends one TrdgSesGrp element per occurrence.
            case 3090: {
              input.ReadMessageArray(tag, field_name, result.trdgSesGrp_, global::galrotor.order.TrdgSesGrp.DefaultInstance, extensionRegistry);
              break;
            }
            // Enum field 388 (3104 = 388 × 8).
            case 3104: {
              object unknown;
              if(input.ReadEnum(ref result.discretionInst_, out unknown)) {
                result.hasDiscretionInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(388, (ulong)(int)unknown);
              }
              break;
            }
            // 3113 = 389 × 8 + 1: double field 389.
            case 3113: {
              result.hasDiscretionOffsetValue = input.ReadDouble(ref result.discretionOffsetValue_);
              break;
            }
            // Enum field 401 (3208 = 401 × 8).
            case 3208: {
              object unknown;
              if(input.ReadEnum(ref result.sideValueInd_, out unknown)) {
                result.hasSideValueInd = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(401, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 423 (3384 = 423 × 8).
            case 3384: {
              object unknown;
              if(input.ReadEnum(ref result.priceType_, out unknown)) {
                result.hasPriceType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(423, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 427 (3416 = 427 × 8).
            case 3416: {
              object unknown;
              if(input.ReadEnum(ref result.gtBookingInst_, out unknown)) {
                result.hasGtBookingInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(427, (ulong)(int)unknown);
              }
              break;
            }
            // 3457 = 432 × 8 + 1: fixed 64-bit field 432.
            case 3457: {
              result.hasExpireDate = input.ReadFixed64(ref result.expireDate_);
              break;
            }
            // 3626 = 453 × 8 + 2: appends Parties elements; 3634 below (field 454) does the same
            // for SecAltIDGrp.
            case 3626: {
              input.ReadMessageArray(tag, field_name, result.parties_, global::galrotor.order.Parties.DefaultInstance, extensionRegistry);
              break;
            }
            case 3634: {
              input.ReadMessageArray(tag, field_name, result.secAltIdGrp_, global::galrotor.order.SecAltIDGrp.DefaultInstance, extensionRegistry);
              break;
            }
            // Enum field 460 (3680 = 460 × 8).
            case 3680: {
              object unknown;
              if(input.ReadEnum(ref result.product_, out unknown)) {
                result.hasProduct = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(460, (ulong)(int)unknown);
              }
              break;
            }
            // 3690 = 461 × 8 + 2: string field 461.
            case 3690: {
              result.hasCfiCode = input.ReadString(ref result.cfiCode_);
              break;
            }
            // Enum field 468 (3744 = 468 × 8).
            case 3744: {
              object unknown;
              if(input.ReadEnum(ref result.roundingDirection_, out unknown)) {
                result.hasRoundingDirection = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(468, (ulong)(int)unknown);
              }
              break;
            }
            // 3753 = 469 × 8 + 1: double field 469.
            case 3753: {
              result.hasRoundingModulus = input.ReadDouble(ref result.roundingModulus_);
              break;
            }
            // Enum field 470 (3760 = 470 × 8).
            case 3760: {
              object unknown;
              if(input.ReadEnum(ref result.countryOfIssue_, out unknown)) {
                result.hasCountryOfIssue = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(470, (ulong)(int)unknown);
              }
              break;
            }
            // 3770 = 471 × 8 + 2: string field 471; 3778 below is string field 472.
            case 3770: {
              result.hasStateOrProvinceOfIssue = input.ReadString(ref result.stateOrProvinceOfIssue_);
              break;
            }
            case 3778: {
              result.hasLocaleOfIssue = input.ReadString(ref result.localeOfIssue_);
              break;
            }
            // Enum field 479 (3832 = 479 × 8).
            case 3832: {
              object unknown;
              if(input.ReadEnum(ref result.commCurrency_, out unknown)) {
                result.hasCommCurrency = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(479, (ulong)(int)unknown);
              }
              break;
            }
            // 3954 = 494 × 8 + 2: string field 494.
            case 3954: {
              result.hasDesignation = input.ReadString(ref result.designation_);
              break;
            }
            // Enum field 497 (3976 = 497 × 8).
            case 3976: {
              object unknown;
              if(input.ReadEnum(ref result.fundRenewWaiv_, out unknown)) {
                result.hasFundRenewWaiv = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(497, (ulong)(int)unknown);
              }
              break;
            }
            // 4210 = 526 × 8 + 2: string field 526.
            case 4210: {
              result.hasSecondaryClOrdId = input.ReadString(ref result.secondaryClOrdId_);
              break;
            }
            // Enum field 528 (4224 = 528 × 8).
            case 4224: {
              object unknown;
              if(input.ReadEnum(ref result.orderCapacity_, out unknown)) {
                result.hasOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(528, (ulong)(int)unknown);
              }
              break;
            }
            // 4329 = 541 × 8 + 1: fixed 64-bit field 541.
            case 4329: {
              result.hasMaturityDate = input.ReadFixed64(ref result.maturityDate_);
              break;
            }
            // 4346 = 543 × 8 + 2: string field 543.
            case 4346: {
              result.hasInstrRegistry = input.ReadString(ref result.instrRegistry_);
              break;
            }
            // Enum field 544 (4352 = 544 × 8).
            case 4352: {
              object unknown;
              if(input.ReadEnum(ref result.cashMargin_, out unknown)) {
                result.hasCashMargin = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(544, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 581; its tag 4648 sits in _listOrdGrpFieldTags at the same index as
            // "account_type".
            case 4648: {
              object unknown;
              if(input.ReadEnum(ref result.accountType_, out unknown)) {
                result.hasAccountType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(581, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 582 (4656 = 582 × 8).
            case 4656: {
              object unknown;
              if(input.ReadEnum(ref result.custOrderCapacity_, out unknown)) {
                result.hasCustOrderCapacity = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(582, (ulong)(int)unknown);
              }
              break;
            }
            // 4666 = 583 × 8 + 2: string field 583.
            case 4666: {
              result.hasClOrdLinkId = input.ReadString(ref result.clOrdLinkId_);
              break;
            }
            // Enum fields 589, 590 and 591 follow in turn, each saving an unrecognised number
            // under its own field number.
            case 4712: {
              object unknown;
              if(input.ReadEnum(ref result.dayBookingInst_, out unknown)) {
                result.hasDayBookingInst = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(589, (ulong)(int)unknown);
              }
              break;
            }
            case 4720: {
              object unknown;
              if(input.ReadEnum(ref result.bookingUnit_, out unknown)) {
                result.hasBookingUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(590, (ulong)(int)unknown);
              }
              break;
            }
            case 4728: {
              object unknown;
              if(input.ReadEnum(ref result.preallocMethod_, out unknown)) {
                result.hasPreallocMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(591, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 635 (5080 = 635 × 8).
            case 5080: {
              object unknown;
              if(input.ReadEnum(ref result.clearingFeeIndicator_, out unknown)) {
                result.hasClearingFeeIndicator = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(635, (ulong)(int)unknown);
              }
              break;
            }
            // 5121 = 640 × 8 + 1: double field 640.
            case 5121: {
              result.hasPrice2 = input.ReadDouble(ref result.price2_);
              break;
            }
            // Enum field 660 (5280 = 660 × 8).
            case 5280: {
              object unknown;
              if(input.ReadEnum(ref result.acctIdSource_, out unknown)) {
                result.hasAcctIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(660, (ulong)(int)unknown);
              }
              break;
            }
            // 5297 = 662 × 8 + 1: double field 662.
            case 5297: {
              result.hasBenchmarkPrice = input.ReadDouble(ref result.benchmarkPrice_);
              break;
            }
            // 5304 = 663 × 8: int32 varint field 663.
            case 5304: {
              result.hasBenchmarkPriceType = input.ReadInt32(ref result.benchmarkPriceType_);
              break;
            }
            // 5337 = 667 × 8 + 1: fixed 64-bit field 667.
            case 5337: {
              result.hasContractSettlMonth = input.ReadFixed64(ref result.contractSettlMonth_);
              break;
            }
            // 5530 = 691 × 8 + 2: string field 691.
            case 5530: {
              result.hasPool = input.ReadString(ref result.pool_);
              break;
            }
            // 5569 = 696 × 8 + 1; tags 5577 and 5584 below are fields 697 (double) and 698
            // (int32).
            case 5569: {
              result.hasYieldRedemptionDate = input.ReadFixed64(ref result.yieldRedemptionDate_);
              break;
            }
            case 5577: {
              result.hasYieldRedemptionPrice = input.ReadDouble(ref result.yieldRedemptionPrice_);
              break;
            }
            case 5584: {
              result.hasYieldRedemptionPriceType = input.ReadInt32(ref result.yieldRedemptionPriceType_);
              break;
            }
            // 5594 = 699 × 8 + 2: string field 699.
            case 5594: {
              result.hasBenchmarkSecurityId = input.ReadString(ref result.benchmarkSecurityId_);
              break;
            }
            // 5609 = 701 × 8 + 1: fixed 64-bit field 701.
            case 5609: {
              result.hasYieldCalcDate = input.ReadFixed64(ref result.yieldCalcDate_);
              break;
            }
            // 6090 = 761 × 8 + 2: read as a string here, not as an enum.
            case 6090: {
              result.hasBenchmarkSecurityIdSource = input.ReadString(ref result.benchmarkSecurityIdSource_);
              break;
            }
            // 6098 = 762 × 8 + 2: string field 762.
            case 6098: {
              result.hasSecuritySubType = input.ReadString(ref result.securitySubType_);
              break;
            }
            // Enum field 775 (6200 = 775 × 8).
            case 6200: {
              object unknown;
              if(input.ReadEnum(ref result.bookingType_, out unknown)) {
                result.hasBookingType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(775, (ulong)(int)unknown);
              }
              break;
            }
            // Enum fields 835 to 838 and 840 follow in tag order. Tag 6712 (field 839) matches no
            // case here, so it reaches the default branch as an unknown field.
            case 6680: {
              object unknown;
              if(input.ReadEnum(ref result.pegMoveType_, out unknown)) {
                result.hasPegMoveType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(835, (ulong)(int)unknown);
              }
              break;
            }
            case 6688: {
              object unknown;
              if(input.ReadEnum(ref result.pegOffsetType_, out unknown)) {
                result.hasPegOffsetType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(836, (ulong)(int)unknown);
              }
              break;
            }
            case 6696: {
              object unknown;
              if(input.ReadEnum(ref result.pegLimitType_, out unknown)) {
                result.hasPegLimitType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(837, (ulong)(int)unknown);
              }
              break;
            }
            case 6704: {
              object unknown;
              if(input.ReadEnum(ref result.pegRoundDirection_, out unknown)) {
                result.hasPegRoundDirection = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(838, (ulong)(int)unknown);
              }
              break;
            }
            case 6720: {
              object unknown;
              if(input.ReadEnum(ref result.pegScope_, out unknown)) {
                result.hasPegScope = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(840, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 841; 842, 843, 844 and 846 follow.
            case 6728: {
              object unknown;
              if(input.ReadEnum(ref result.discretionMoveType_, out unknown)) {
                result.hasDiscretionMoveType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(841, (ulong)(int)unknown);
              }
              break;
            }
            case 6736: {
              object unknown;
              if(input.ReadEnum(ref result.discretionOffsetType_, out unknown)) {
                result.hasDiscretionOffsetType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(842, (ulong)(int)unknown);
              }
              break;
            }
            case 6744: {
              object unknown;
              if(input.ReadEnum(ref result.discretionLimitType_, out unknown)) {
                result.hasDiscretionLimitType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(843, (ulong)(int)unknown);
              }
              break;
            }
            case 6752: {
              object unknown;
              if(input.ReadEnum(ref result.discretionRoundDirection_, out unknown)) {
                result.hasDiscretionRoundDirection = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(844, (ulong)(int)unknown);
              }
              break;
            }
            case 6768: {
              object unknown;
              if(input.ReadEnum(ref result.discretionScope_, out unknown)) {
                result.hasDiscretionScope = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(846, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 847 (6776 = 847 × 8).
            case 6776: {
              object unknown;
              if(input.ReadEnum(ref result.targetStrategy_, out unknown)) {
                result.hasTargetStrategy = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(847, (ulong)(int)unknown);
              }
              break;
            }
            // 6786 = 848 × 8 + 2: string field 848.
            case 6786: {
              result.hasTargetStrategyParameters = input.ReadString(ref result.targetStrategyParameters_);
              break;
            }
            // Enum field 854 (6832 = 854 × 8).
            case 6832: {
              object unknown;
              if(input.ReadEnum(ref result.qtyType_, out unknown)) {
                result.hasQtyType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(854, (ulong)(int)unknown);
              }
              break;
            }
            // 6914 = 864 × 8 + 2: appends EvntGrp elements.
            case 6914: {
              input.ReadMessageArray(tag, field_name, result.evntGrp_, global::galrotor.order.EvntGrp.DefaultInstance, extensionRegistry);
              break;
            }
            // 6985 = 873 × 8 + 1; 6993 below is fixed 64-bit field 874.
            case 6985: {
              result.hasDatedDate = input.ReadFixed64(ref result.datedDate_);
              break;
            }
            case 6993: {
              result.hasInterestAccrualDate = input.ReadFixed64(ref result.interestAccrualDate_);
              break;
            }
            // Enum field 875; 7010 below is string field 876.
            case 7000: {
              object unknown;
              if(input.ReadEnum(ref result.cpProgram_, out unknown)) {
                result.hasCpProgram = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(875, (ulong)(int)unknown);
              }
              break;
            }
            case 7010: {
              result.hasCpRegType = input.ReadString(ref result.cpRegType_);
              break;
            }
            // Enum field 947 (7576 = 947 × 8).
            case 7576: {
              object unknown;
              if(input.ReadEnum(ref result.strikeCurrency_, out unknown)) {
                result.hasStrikeCurrency = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(947, (ulong)(int)unknown);
              }
              break;
            }
            // 7658 = 957 × 8 + 2: appends StrategyParametersGrp elements.
            case 7658: {
              input.ReadMessageArray(tag, field_name, result.strategyParametersGrp_, global::galrotor.order.StrategyParametersGrp.DefaultInstance, extensionRegistry);
              break;
            }
            // Enum field 965 (7720 = 965 × 8).
            case 7720: {
              object unknown;
              if(input.ReadEnum(ref result.securityStatus_, out unknown)) {
                result.hasSecurityStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(965, (ulong)(int)unknown);
              }
              break;
            }
            // 7730 = 966 × 8 + 2: kept as a string.
            case 7730: {
              result.hasSettleOnOpenFlag = input.ReadString(ref result.settleOnOpenFlag_);
              break;
            }
            // 7737 = 967 × 8 + 1; 7745 and 7753 below are doubles 968 and 969.
            case 7737: {
              result.hasStrikeMultiplier = input.ReadDouble(ref result.strikeMultiplier_);
              break;
            }
            case 7745: {
              result.hasStrikeValue = input.ReadDouble(ref result.strikeValue_);
              break;
            }
            case 7753: {
              result.hasMinPriceIncrement = input.ReadDouble(ref result.minPriceIncrement_);
              break;
            }
            // 7760 = 970 × 8: int32; 7768 below is int32 field 971.
            case 7760: {
              result.hasPositionLimit = input.ReadInt32(ref result.positionLimit_);
              break;
            }
            case 7768: {
              result.hasNtPositionLimit = input.ReadInt32(ref result.ntPositionLimit_);
              break;
            }
            // Enum field 996; 7976 below is enum field 997.
            case 7968: {
              object unknown;
              if(input.ReadEnum(ref result.unitOfMeasure_, out unknown)) {
                result.hasUnitOfMeasure = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(996, (ulong)(int)unknown);
              }
              break;
            }
            case 7976: {
              object unknown;
              if(input.ReadEnum(ref result.timeUnit_, out unknown)) {
                result.hasTimeUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(997, (ulong)(int)unknown);
              }
              break;
            }
            // 8146 = 1018 × 8 + 2: appends InstrumentParties elements.
            case 8146: {
              input.ReadMessageArray(tag, field_name, result.instrumentParties_, global::galrotor.order.InstrumentParties.DefaultInstance, extensionRegistry);
              break;
            }
            // 8392 = 1049 × 8: int32 field 1049.
            case 8392: {
              result.hasInstrmtAssignmentMethod = input.ReadInt32(ref result.instrmtAssignmentMethod_);
              break;
            }
            // 8633 = 1079 × 8 + 1: fixed 64-bit field 1079.
            case 8633: {
              result.hasMaturityTime = input.ReadFixed64(ref result.maturityTime_);
              break;
            }
            // 8642 = 1080 × 8 + 2: string field 1080.
            case 8642: {
              result.hasRefOrderId = input.ReadString(ref result.refOrderId_);
              break;
            }
            // Enum field 1081 (8648 = 1081 × 8).
            case 8648: {
              object unknown;
              if(input.ReadEnum(ref result.refOrderIdSource_, out unknown)) {
                result.hasRefOrderIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1081, (ulong)(int)unknown);
              }
              break;
            }
            // 8657 = 1082 × 8 + 1: double field 1082.
            case 8657: {
              result.hasSecondaryDisplayQty = input.ReadDouble(ref result.secondaryDisplayQty_);
              break;
            }
            // Enum field 1083; 8672 below is enum field 1084.
            case 8664: {
              object unknown;
              if(input.ReadEnum(ref result.displayWhen_, out unknown)) {
                result.hasDisplayWhen = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1083, (ulong)(int)unknown);
              }
              break;
            }
            case 8672: {
              object unknown;
              if(input.ReadEnum(ref result.displayMethod_, out unknown)) {
                result.hasDisplayMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1084, (ulong)(int)unknown);
              }
              break;
            }
            // 8681 = 1085 × 8 + 1; the doubles at 8689, 8697, 8705 and 8713 are fields 1086 to
            // 1089.
            case 8681: {
              result.hasDisplayLowQty = input.ReadDouble(ref result.displayLowQty_);
              break;
            }
            case 8689: {
              result.hasDisplayHighQty = input.ReadDouble(ref result.displayHighQty_);
              break;
            }
            case 8697: {
              result.hasDisplayMinIncr = input.ReadDouble(ref result.displayMinIncr_);
              break;
            }
            case 8705: {
              result.hasRefreshQty = input.ReadDouble(ref result.refreshQty_);
              break;
            }
            case 8713: {
              result.hasMatchIncrement = input.ReadDouble(ref result.matchIncrement_);
              break;
            }
            // 8720 = 1090 × 8: int32 field 1090.
            case 8720: {
              result.hasMaxPriceLevels = input.ReadInt32(ref result.maxPriceLevels_);
              break;
            }
            // 8728 = 1091 × 8: ReadBool reads a varint, and any non-zero value gives true.
            case 8728: {
              result.hasPreTradeAnonymity = input.ReadBool(ref result.preTradeAnonymity_);
              break;
            }
            // Enum field 1092 (8736 = 1092 × 8).
            case 8736: {
              object unknown;
              if(input.ReadEnum(ref result.priceProtectionScope_, out unknown)) {
                result.hasPriceProtectionScope = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1092, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 1094. Tag 8744 (field 1093) matches no case here and goes to the default
            // branch.
            case 8752: {
              object unknown;
              if(input.ReadEnum(ref result.pegPriceType_, out unknown)) {
                result.hasPegPriceType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1094, (ulong)(int)unknown);
              }
              break;
            }
            // 8770 = 1096 × 8 + 2; strings 1097 to 1099 follow.
            case 8770: {
              result.hasPegSecurityIdSource = input.ReadString(ref result.pegSecurityIdSource_);
              break;
            }
            case 8778: {
              result.hasPegSecurityId = input.ReadString(ref result.pegSecurityId_);
              break;
            }
            case 8786: {
              result.hasPegSymbol = input.ReadString(ref result.pegSymbol_);
              break;
            }
            case 8794: {
              result.hasPegSecurityDesc = input.ReadString(ref result.pegSecurityDesc_);
              break;
            }
            // Enum field 1100; 8808 below is enum field 1101.
            case 8800: {
              object unknown;
              if(input.ReadEnum(ref result.triggerType_, out unknown)) {
                result.hasTriggerType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1100, (ulong)(int)unknown);
              }
              break;
            }
            case 8808: {
              object unknown;
              if(input.ReadEnum(ref result.triggerAction_, out unknown)) {
                result.hasTriggerAction = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1101, (ulong)(int)unknown);
              }
              break;
            }
            // 8817 = 1102 × 8 + 1: double field 1102.
            case 8817: {
              result.hasTriggerPrice = input.ReadDouble(ref result.triggerPrice_);
              break;
            }
            // 8826 = 1103 × 8 + 2; strings 1104 to 1106 follow.
            case 8826: {
              result.hasTriggerSymbol = input.ReadString(ref result.triggerSymbol_);
              break;
            }
            case 8834: {
              result.hasTriggerSecurityId = input.ReadString(ref result.triggerSecurityId_);
              break;
            }
            case 8842: {
              result.hasTriggerSecurityIdSource = input.ReadString(ref result.triggerSecurityIdSource_);
              break;
            }
            case 8850: {
              result.hasTriggerSecurityDesc = input.ReadString(ref result.triggerSecurityDesc_);
              break;
            }
            // Enum field 1107; enums 1108 and 1109 follow.
            case 8856: {
              object unknown;
              if(input.ReadEnum(ref result.triggerPriceType_, out unknown)) {
                result.hasTriggerPriceType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1107, (ulong)(int)unknown);
              }
              break;
            }
            case 8864: {
              object unknown;
              if(input.ReadEnum(ref result.triggerPriceTypeScope_, out unknown)) {
                result.hasTriggerPriceTypeScope = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1108, (ulong)(int)unknown);
              }
              break;
            }
            case 8872: {
              object unknown;
              if(input.ReadEnum(ref result.triggerPriceDirection_, out unknown)) {
                result.hasTriggerPriceDirection = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1109, (ulong)(int)unknown);
              }
              break;
            }
            // 8881 = 1110 × 8 + 1: double field 1110.
            case 8881: {
              result.hasTriggerNewPrice = input.ReadDouble(ref result.triggerNewPrice_);
              break;
            }
            // Enum field 1111 (8888 = 1111 × 8).
            case 8888: {
              object unknown;
              if(input.ReadEnum(ref result.triggerOrderType_, out unknown)) {
                result.hasTriggerOrderType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1111, (ulong)(int)unknown);
              }
              break;
            }
            // 8897 = 1112 × 8 + 1: double field 1112.
            case 8897: {
              result.hasTriggerNewQty = input.ReadDouble(ref result.triggerNewQty_);
              break;
            }
            // 8906 = 1113 × 8 + 2; 8914 below is string field 1114.
            case 8906: {
              result.hasTriggerTradingSessionId = input.ReadString(ref result.triggerTradingSessionId_);
              break;
            }
            case 8914: {
              result.hasTriggerTradingSessionSubId = input.ReadString(ref result.triggerTradingSessionSubId_);
              break;
            }
            // Enum field 1133 (9064 = 1133 × 8).
            case 9064: {
              object unknown;
              if(input.ReadEnum(ref result.exDestinationIdSource_, out unknown)) {
                result.hasExDestinationIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1133, (ulong)(int)unknown);
              }
              break;
            }
            // 9105 = 1138 × 8 + 1: double field 1138.
            case 9105: {
              result.hasDisplayQty = input.ReadDouble(ref result.displayQty_);
              break;
            }
            // 9169 = 1146 × 8 + 1; 9177 below is double field 1147.
            case 9169: {
              result.hasMinPriceIncrementAmount = input.ReadDouble(ref result.minPriceIncrementAmount_);
              break;
            }
            case 9177: {
              result.hasUnitOfMeasureQty = input.ReadDouble(ref result.unitOfMeasureQty_);
              break;
            }
            // 9210 = 1151 × 8 + 2: string field 1151.
            case 9210: {
              result.hasSecurityGroup = input.ReadString(ref result.securityGroup_);
              break;
            }
            // 9472 = 1184 × 8: uint32 field 1184, stored apart from the string at 9482 (field
            // 1185).
            case 9472: {
              result.hasSecurityXmlLen = input.ReadUInt32(ref result.securityXmlLen_);
              break;
            }
            // ReadString decodes this content as UTF-8 text, unlike the encoded fields read with
            // ReadBytes.
            case 9482: {
              result.hasSecurityXml = input.ReadString(ref result.securityXml_);
              break;
            }
            // 9490 = 1186 × 8 + 2: string field 1186.
            case 9490: {
              result.hasSecurityXmlSchema = input.ReadString(ref result.securityXmlSchema_);
              break;
            }
            // 9530 = 1191 × 8 + 2; 9537 below is double field 1192.
            case 9530: {
              result.hasPriceUnitOfMeasure = input.ReadString(ref result.priceUnitOfMeasure_);
              break;
            }
            case 9537: {
              result.hasPriceUnitOfMeasureQty = input.ReadDouble(ref result.priceUnitOfMeasureQty_);
              break;
            }
            // Enum field 1193; enum 1194 follows.
            case 9544: {
              object unknown;
              if(input.ReadEnum(ref result.settlMethod_, out unknown)) {
                result.hasSettlMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1193, (ulong)(int)unknown);
              }
              break;
            }
            case 9552: {
              object unknown;
              if(input.ReadEnum(ref result.exerciseStyle_, out unknown)) {
                result.hasExerciseStyle = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1194, (ulong)(int)unknown);
              }
              break;
            }
            // 9561 = 1195 × 8 + 1: double field 1195.
            case 9561: {
              result.hasOptPayoutAmount = input.ReadDouble(ref result.optPayoutAmount_);
              break;
            }
            // Enum field 1196; enums 1197 and 1198 follow.
            case 9568: {
              object unknown;
              if(input.ReadEnum(ref result.priceQuoteMethod_, out unknown)) {
                result.hasPriceQuoteMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1196, (ulong)(int)unknown);
              }
              break;
            }
            case 9576: {
              object unknown;
              if(input.ReadEnum(ref result.valuationMethod_, out unknown)) {
                result.hasValuationMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1197, (ulong)(int)unknown);
              }
              break;
            }
            case 9584: {
              object unknown;
              if(input.ReadEnum(ref result.listMethod_, out unknown)) {
                result.hasListMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1198, (ulong)(int)unknown);
              }
              break;
            }
            // 9593 = 1199 × 8 + 1; 9601 below is double field 1200.
            case 9593: {
              result.hasCapPrice = input.ReadDouble(ref result.capPrice_);
              break;
            }
            case 9601: {
              result.hasFloorPrice = input.ReadDouble(ref result.floorPrice_);
              break;
            }
            // 9818 = 1227 × 8 + 2: string field 1227.
            case 9818: {
              result.hasProductComplex = input.ReadString(ref result.productComplex_);
              break;
            }
            // 9936 = 1242 × 8: a bool; 9952 below is bool field 1244.
            case 9936: {
              result.hasFlexProductEligibilityIndicator = input.ReadBool(ref result.flexProductEligibilityIndicator_);
              break;
            }
            case 9952: {
              result.hasFlexibleIndicator = input.ReadBool(ref result.flexibleIndicator_);
              break;
            }
            // Enum field 1435 (11480 = 1435 × 8).
            case 11480: {
              object unknown;
              if(input.ReadEnum(ref result.contractMultiplierUnit_, out unknown)) {
                result.hasContractMultiplierUnit = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1435, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 1439 (11512 = 1439 × 8).
            case 11512: {
              object unknown;
              if(input.ReadEnum(ref result.flowScheduleType_, out unknown)) {
                result.hasFlowScheduleType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1439, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 1449; enum 1450 follows.
            case 11592: {
              object unknown;
              if(input.ReadEnum(ref result.restructuringType_, out unknown)) {
                result.hasRestructuringType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1449, (ulong)(int)unknown);
              }
              break;
            }
            case 11600: {
              object unknown;
              if(input.ReadEnum(ref result.seniority_, out unknown)) {
                result.hasSeniority = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1450, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 1478; enum 1479 follows.
            case 11824: {
              object unknown;
              if(input.ReadEnum(ref result.strikePriceDeterminationMethod_, out unknown)) {
                result.hasStrikePriceDeterminationMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1478, (ulong)(int)unknown);
              }
              break;
            }
            case 11832: {
              object unknown;
              if(input.ReadEnum(ref result.strikePriceBoundaryMethod_, out unknown)) {
                result.hasStrikePriceBoundaryMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1479, (ulong)(int)unknown);
              }
              break;
            }
            // Enum field 1481; enum 1482 follows.
            case 11848: {
              object unknown;
              if(input.ReadEnum(ref result.underlyingPriceDeterminationMethod_, out unknown)) {
                result.hasUnderlyingPriceDeterminationMethod = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1481, (ulong)(int)unknown);
              }
              break;
            }
            case 11856: {
              object unknown;
              if(input.ReadEnum(ref result.optPayoutType_, out unknown)) {
                result.hasOptPayoutType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1482, (ulong)(int)unknown);
              }
              break;
            }
            // 11866 = 1483 × 8 + 2: appends ComplexEvents elements.
            case 11866: {
              input.ReadMessageArray(tag, field_name, result.complexEvents_, global::galrotor.order.ComplexEvents.DefaultInstance, extensionRegistry);
              break;
            }
            // 160074 = 20009 × 8 + 2. It takes a three-byte varint tag, while every other tag here
            // fits in one or two bytes. Appends PreAllocGrp elements.
            case 160074: {
              input.ReadMessageArray(tag, field_name, result.preAllocGrp_, global::galrotor.order.PreAllocGrp.DefaultInstance, extensionRegistry);
              break;
            }
            // 160186 = 20023 × 8 + 2: appends UndInstrmtGrp elements.
            case 160186: {
              input.ReadMessageArray(tag, field_name, result.undInstrmtGrp_, global::galrotor.order.UndInstrmtGrp.DefaultInstance, extensionRegistry);
              break;
            }
            }
          }
          // Stores the unknown fields gathered in this call once input ends normally. When nothing
          // unknown was seen, the existing UnknownFields are left as they were.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          // Returns the builder so calls can chain; the result stays writable until BuildPartial
          // or BuildParsed freezes it.
          return this;
        }
    }
  }
}
#endregion Designer generated code
