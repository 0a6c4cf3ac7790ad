/*
 * Copies a decoded protobuf execution report into this message object in one method, one field at
 * a time. Single fields are tested with their Has flag, and repeated groups with their Count,
 * before anything is read. Strings, unsigned integers, decimals and ids sent as Hi and Lo parts
 * are always written: a present value is wrapped, and an absent one becomes a wrapper built from
 * null. Enum values, flags and nested objects are written only when present, and repeated groups
 * only when non-empty, so on a reused instance those keep what an earlier load left. Nested
 * objects and list items are filled by their own LoadFromProtobuf methods.
 */
using System.Collections.Generic;
using System.Linq;

using galrotor.order;
using braredex.messages.autotools;

using braredex.util;

namespace braredex.messages.order
{
	internal partial class ExecutionReport : TTMessageType.ITTMessage
	{
		#region From protobuf
		/// <summary>
		/// Reads protoMsg and writes this instance's fields, returning nothing. No block reads a
		/// field written by another block, so the order of the blocks does not change the result.
		/// The parameter type is fully qualified because inside this class the simple name
		/// ExecutionReport means the enclosing class itself. protoMsg has to be non-null, since the
		/// first Has check already dereferences it.
		/// </summary>
		public void LoadFromProtobuf(galrotor.order.ExecutionReport protoMsg)
		{
			// String pattern used throughout. When the Has flag is set the text is wrapped.
			// Otherwise the field gets a NullableString built from null instead of being skipped,
			// so a report without this field replaces any value left in the instance by a previous
			// load.
			if (protoMsg.HasSenderSubId)
			{
                this.sender_sub_id = new NullableString(protoMsg.SenderSubId);
            }
            else
            {
                this.sender_sub_id = new NullableString (null );
            }

			// Id pattern. The message carries the id as two parts, Hi and Lo, which
			// ApiUtils.GetGuid combines. The result is stored as its ToString text, so callers get
			// a string, not the two numbers. An absent id becomes a NullableString built from
			// null, the same as a plain string.
			if (protoMsg.HasOrderId)
			{
				var order_id_guid = ApiUtils.GetGuid(protoMsg.OrderId.Hi, protoMsg.OrderId.Lo);
                this.order_id = new NullableString(order_id_guid.ToString());
            }
            else
            {
                this.order_id = new NullableString( null);
            }

			// Same two-part conversion as the order id. A report with no parent still overwrites
			// this field with a null-built wrapper, so no parent id from an earlier load survives.
			if (protoMsg.HasParentOrderId)
			{
				var parent_order_id_guid = ApiUtils.GetGuid(protoMsg.ParentOrderId.Hi, protoMsg.ParentOrderId.Lo);
                this.parent_order_id = new NullableString(parent_order_id_guid.ToString());
            }
            else
			{
				this.parent_order_id = new NullableString( null );
			}

			// appl_id is rebuilt from Hi and Lo parts, while cl_ord_id just below arrives as a
			// single unsigned integer and is not converted.
			if (protoMsg.HasApplId)
			{
				var appl_id_guid = ApiUtils.GetGuid(protoMsg.ApplId.Hi, protoMsg.ApplId.Lo);
                this.appl_id = new NullableString(appl_id_guid.ToString());
            }
            else
			{
				this.appl_id = new NullableString( null );
			}

			// Unsigned integer pattern. The value is wrapped in NullableUInt64 unchanged, and the
			// Has flag, not the number, picks the branch. For example, HasClOrdId true with
			// ClOrdId 0 stores a wrapper of 0, while HasClOrdId false stores a wrapper built from
			// null, so zero and absence stay distinct.
			if (protoMsg.HasClOrdId)
			{
                this.cl_ord_id = new NullableUInt64(protoMsg.ClOrdId);
            }
            else
			{
				this.cl_ord_id = new NullableUInt64( null);
			}

			if (protoMsg.HasAccount)
			{
                this.account = new NullableString(protoMsg.Account);
            }
            else
			{
				this.account = new NullableString(  null );
			}

			// Enum pattern. Only the present case assigns and there is no else, so an absent order
			// type leaves ord_type as it was before the call. The nullable-enum cast converts by
			// numeric value and does not check that the number names a member of OrderType, so the
			// two enum types have to keep matching numbers.
			if (protoMsg.HasOrdType)
			{
                this.ord_type = (OrderType?) protoMsg.OrdType;
			}

			// Decimal pattern. The message value is explicitly converted to decimal before it is
			// wrapped. For example, a present price of 101.25 is stored as 101.25m, and an absent
			// price gets a wrapper built from null, even if an earlier load had set one.
			if (protoMsg.HasPrice)
			{
                this.price = new NullableDecimal((decimal) protoMsg.Price);
            }
            else
			{
				this.price = new NullableDecimal( null);
			}

			// last_px is loaded independently of price. This method never derives one from the
			// other.
			if (protoMsg.HasLastPx)
			{
                this.last_px = new NullableDecimal((decimal) protoMsg.LastPx);
            }
            else
			{
				this.last_px = new NullableDecimal(null );
			}

			// order_qty, leaves_qty and cum_qty are copied separately. Nothing here checks that
			// they agree with each other, so consumers get exactly the numbers the sender put in.
			if (protoMsg.HasOrderQty)
			{
                this.order_qty = new NullableDecimal((decimal) protoMsg.OrderQty);
            }
            else
			{
				this.order_qty = new NullableDecimal( null);
			}

			if (protoMsg.HasLeavesQty)
			{
                this.leaves_qty = new NullableDecimal((decimal) protoMsg.LeavesQty);
            }
            else
			{
				this.leaves_qty = new NullableDecimal( null);
			}

			if (protoMsg.HasCumQty)
			{
                this.cum_qty = new NullableDecimal((decimal) protoMsg.CumQty);
            }
            else
			{
				this.cum_qty = new NullableDecimal( null );
			}

			// As with ord_type, an absent value leaves the previous time_in_force untouched.
			// exch_time_in_force further down is a separate field of the same enum type.
			if (protoMsg.HasTimeInForce)
			{
                this.time_in_force = (TimeInForce?) protoMsg.TimeInForce;
			}

			if (protoMsg.HasStopPx)
			{
                this.stop_px = new NullableDecimal((decimal) protoMsg.StopPx);
            }
            else
			{
				this.stop_px = new NullableDecimal( null);
			}

			if (protoMsg.HasMinQty)
			{
                this.min_qty = new NullableDecimal((decimal) protoMsg.MinQty);
            }
            else
			{
				this.min_qty = new NullableDecimal( null);
			}

			// deprecated_max_show is still loaded with the decimal pattern, alongside display_qty
			// further down. The two are stored separately and are not reconciled.
			if (protoMsg.HasDeprecatedMaxShow)
			{
                this.deprecated_max_show = new NullableDecimal((decimal) protoMsg.DeprecatedMaxShow);
            }
            else
			{
				this.deprecated_max_show = new NullableDecimal( null);
			}

			// position_effect follows the enum pattern, so it has no else branch and keeps its
			// earlier value when the message omits it.
			if (protoMsg.HasPositionEffect)
			{
                this.position_effect = (PositionEffect?) protoMsg.PositionEffect;
			}
			
			// expire_date is stored as the raw unsigned number from the message. This method does
			// no conversion to a date type, so the encoding is whatever the sender used.
			if (protoMsg.HasExpireDate)
			{
                this.expire_date = new NullableUInt64(protoMsg.ExpireDate);
            }
            else
			{
				this.expire_date = new NullableUInt64( null);
			}

			// Flag pattern. The value is copied directly and only when present. An absent flag
			// leaves the field as it was, while a present false is written as false.
			if (protoMsg.HasManualOrderIndicator)
			{
                this.manual_order_indicator = protoMsg.ManualOrderIndicator;
			}

			// cust_order_capacity and order_capacity below are distinct enum types loaded from
			// distinct message fields. Neither is filled from the other when one is missing.
			if (protoMsg.HasCustOrderCapacity)
			{
                this.cust_order_capacity = (CustOrderCapacity?) protoMsg.CustOrderCapacity;
			}

			if (protoMsg.HasOrderCapacity)
			{
                this.order_capacity = (OrderCapacity?) protoMsg.OrderCapacity;
			}

			// side uses the enum pattern. An absent side on a reused instance keeps the side from
			// the previous report.
			if (protoMsg.HasSide)
			{
                this.side = (OrderSide?) protoMsg.Side;
			}

			if (protoMsg.HasMultiLegReportingType)
			{
                this.multi_leg_reporting_type = (MultiLegReportingType?) protoMsg.MultiLegReportingType;
			}

			if (protoMsg.HasText)
			{
                this.text = new NullableString(protoMsg.Text);
            }
            else
			{
				this.text = new NullableString( null );
			}

			// exec_type, ord_status and ord_rej_reason are each loaded on their own. A reject
			// reason present in the message is stored whatever the status, since no status is
			// checked here.
			if (protoMsg.HasExecType)
			{
                this.exec_type = (ExecType?) protoMsg.ExecType;
			}

			if (protoMsg.HasOrdStatus)
			{
                this.ord_status = (OrdStatus?) protoMsg.OrdStatus;
			}

			if (protoMsg.HasOrdRejReason)
			{
                this.ord_rej_reason = (OrderRejectReason?) protoMsg.OrdRejReason;
			}

			// time_sent, like transact_time below, is a raw unsigned value copied with no unit
			// conversion and no comparison against the other times.
			if (protoMsg.HasTimeSent)
			{
                this.time_sent = new NullableUInt64(protoMsg.TimeSent);
            }
            else
			{
				this.time_sent = new NullableUInt64( null);
			}

			if (protoMsg.HasExecRestatementReason)
			{
                this.exec_restatement_reason = (ExecRestatementReason?) protoMsg.ExecRestatementReason;
			}

			if (protoMsg.HasTransactTime)
			{
                this.transact_time = new NullableUInt64(protoMsg.TransactTime);
            }
            else
			{
				this.transact_time = new NullableUInt64( null);
			}

			// security_id is kept as text, while instrument_id further down is numeric. Both are
			// loaded as sent, with no lookup from one to the other.
			if (protoMsg.HasSecurityId)
			{
                this.security_id = new NullableString(protoMsg.SecurityId);
            }
            else
			{
				this.security_id = new NullableString( null );
			}

			if (protoMsg.HasExecId)
			{
                this.exec_id = new NullableString(protoMsg.ExecId);
            }
            else
			{
				this.exec_id = new NullableString( null );
			}

			if (protoMsg.HasTradeDate)
			{
                this.trade_date = new NullableUInt64(protoMsg.TradeDate);
            }
            else
			{
				this.trade_date = new NullableUInt64( null);
			}

			if (protoMsg.HasLastQty)
			{
                this.last_qty = new NullableDecimal((decimal) protoMsg.LastQty);
            }
            else
			{
				this.last_qty = new NullableDecimal( null );
			}

			if (protoMsg.HasSecondaryOrderId)
			{
                this.secondary_order_id = new NullableString(protoMsg.SecondaryOrderId);
            }
            else
			{
				this.secondary_order_id = new NullableString(  null );
			}

			if (protoMsg.HasSecondaryClOrdId)
			{
                this.secondary_cl_ord_id = new NullableString(protoMsg.SecondaryClOrdId);
            }
            else
			{
				this.secondary_cl_ord_id = new NullableString( null );
			}

			// instrument_id follows the unsigned pattern, so an instrument id of zero is stored as
			// zero, not treated as missing.
			if (protoMsg.HasInstrumentId)
			{
                this.instrument_id = new NullableUInt64(protoMsg.InstrumentId);
            }
            else
			{
				this.instrument_id = new NullableUInt64( null);
			}

			if (protoMsg.HasSecurityDesc)
			{
                this.security_desc = new NullableString(protoMsg.SecurityDesc);
            }
            else
			{
				this.security_desc = new NullableString( null );
			}

			if (protoMsg.HasUserId)
			{
                this.user_id = new NullableUInt64(protoMsg.UserId);
            }
            else
			{
				this.user_id = new NullableUInt64(null );
			}

			if (protoMsg.HasAccountId)
			{
                this.account_id = new NullableUInt64(protoMsg.AccountId);
            }
            else
			{
				this.account_id = new NullableUInt64( null);
			}

			if (protoMsg.HasConnectionId)
			{
                this.connection_id = new NullableUInt64(protoMsg.ConnectionId);
            }
            else
			{
				this.connection_id = new NullableUInt64( null);
			}

			if (protoMsg.HasOrderSequence)
			{
                this.order_sequence = new NullableUInt64(protoMsg.OrderSequence);
            }
            else
			{
				this.order_sequence = new NullableUInt64(null );
			}

			if (protoMsg.HasLegFillSequence)
			{
                this.leg_fill_sequence = new NullableUInt64(protoMsg.LegFillSequence);
            }
            else
			{
				this.leg_fill_sequence = new NullableUInt64( null);
			}

			// delta_qty goes through the same decimal conversion as the other quantities. It is
			// not computed here from order_qty or cum_qty.
			if (protoMsg.HasDeltaQty)
			{
                this.delta_qty = new NullableDecimal((decimal) protoMsg.DeltaQty);
            }
            else
			{
				this.delta_qty = new NullableDecimal(null);
			}

			if (protoMsg.HasParentInstrumentId)
			{
                this.parent_instrument_id = new NullableUInt64(protoMsg.ParentInstrumentId);
            }
            else
			{
				this.parent_instrument_id = new NullableUInt64( null);
			}

			if (protoMsg.HasExchOrderAssoc)
			{
                this.exch_order_assoc = new NullableString(protoMsg.ExchOrderAssoc);
            }
            else
			{
				this.exch_order_assoc = new NullableString( null );
			}

			// Nested-object pattern. A fresh UserParameters is created and filled by its own
			// LoadFromProtobuf, which replaces any previous object rather than merging into it.
			// When the message has none, nothing is assigned and an earlier user_parameters stays
			// in place.
			if (protoMsg.HasUserParameters)
			{
				this.user_parameters = new UserParameters();
				this.user_parameters.LoadFromProtobuf(protoMsg.UserParameters);
			}

			if (protoMsg.HasReceivedFromExchange)
			{
                this.received_from_exchange = new NullableUInt64(protoMsg.ReceivedFromExchange);
            }
            else
			{
				this.received_from_exchange = new NullableUInt64(null );
			}

			// These four stimulus timing values are loaded independently with the unsigned
			// pattern. No latency or difference between them is computed here.
			if (protoMsg.HasOrderStimulusReceivedOc)
			{
                this.order_stimulus_received_oc = new NullableUInt64(protoMsg.OrderStimulusReceivedOc);
            }
            else
			{
				this.order_stimulus_received_oc = new NullableUInt64( null);
			}

			if (protoMsg.HasOrderStimulusResponseSentOc)
			{
                this.order_stimulus_response_sent_oc = new NullableUInt64(protoMsg.OrderStimulusResponseSentOc);
            }
            else
			{
				this.order_stimulus_response_sent_oc = new NullableUInt64( null );
			}

			if (protoMsg.HasOrderStimulusReceivedAlgo)
			{
                this.order_stimulus_received_algo = new NullableUInt64(protoMsg.OrderStimulusReceivedAlgo);
            }
            else
			{
				this.order_stimulus_received_algo = new NullableUInt64( null );
			}

			if (protoMsg.HasOrderStimulusResponseSentAlgo)
			{
                this.order_stimulus_response_sent_algo = new NullableUInt64(protoMsg.OrderStimulusResponseSentAlgo);
            }
            else
			{
				this.order_stimulus_response_sent_algo = new NullableUInt64( null);
			}

			// source follows the enum pattern. Its numeric value is cast to OrderSource without a
			// range check.
			if (protoMsg.HasSource)
			{
                this.source = (OrderSource?) protoMsg.Source;
			}

			if (protoMsg.HasCorrelationClOrdId)
			{
                this.correlation_cl_ord_id = new NullableString(protoMsg.CorrelationClOrdId);
            }
            else
			{
				this.correlation_cl_ord_id = new NullableString( null );
			}

			if (protoMsg.HasCurrUserId)
			{
                this.curr_user_id = new NullableUInt64(protoMsg.CurrUserId);
            }
            else
			{
				this.curr_user_id = new NullableUInt64( null );
			}

			// manual_fill is a flag and is only written when present, unlike the string and number
			// fields around it.
			if (protoMsg.HasManualFill)
			{
                this.manual_fill = protoMsg.ManualFill;
			}

			if (protoMsg.HasAlgoInstrumentId)
			{
                this.algo_instrument_id = new NullableUInt64(protoMsg.AlgoInstrumentId);
            }
            else
			{
				this.algo_instrument_id = new NullableUInt64( null);
			}

			// reject_source is an enum and keeps its prior value when absent, even though the
			// reject-related strings and numbers are reset.
			if (protoMsg.HasRejectSource)
			{
                this.reject_source = (RejectSource?) protoMsg.RejectSource;
			}

			// extended_reject_reason follows the nested pattern. It is replaced by a new
			// RejectReason loaded from the message, or left unchanged when absent, independently
			// of reject_source and ord_rej_reason above.
			if (protoMsg.HasExtendedRejectReason)
			{
				this.extended_reject_reason = new RejectReason();
				this.extended_reject_reason.LoadFromProtobuf(protoMsg.ExtendedRejectReason);
			}

			if (protoMsg.HasOrderReceivedOc)
			{
                this.order_received_oc = new NullableUInt64(protoMsg.OrderReceivedOc);
            }
            else
			{
				this.order_received_oc = new NullableUInt64( null );
			}

			if (protoMsg.HasTimeSentExchange)
			{
                this.time_sent_exchange = new NullableUInt64(protoMsg.TimeSentExchange);
            }
            else
			{
				this.time_sent_exchange = new NullableUInt64(null );
			}

			if (protoMsg.HasDisplayQty)
			{
                this.display_qty = new NullableDecimal((decimal) protoMsg.DisplayQty);
            }
            else
			{
				this.display_qty = new NullableDecimal( null);
			}

			if (protoMsg.HasRefreshQty)
			{
                this.refresh_qty = new NullableDecimal((decimal) protoMsg.RefreshQty);
            }
            else
			{
				this.refresh_qty = new NullableDecimal( null);
			}

			if (protoMsg.HasSynthStatus)
			{
                this.synth_status = (SynthStatus?) protoMsg.SynthStatus;
			}

			if (protoMsg.HasSimPartyId)
			{
                this.sim_party_id = new NullableUInt64(protoMsg.SimPartyId);
            }
            else
			{
				this.sim_party_id = new NullableUInt64( null);
			}

			if (protoMsg.HasMarketId)
			{
                this.market_id = (MarketId?) protoMsg.MarketId;
			}

			// Repeated-group pattern. Each Parties entry becomes a new Parties object, in the
			// order the message lists them, and the list is copied into a new array. For three
			// entries the field becomes a three-element array in the same order. With zero entries
			// the block is skipped, so the field is not set to an empty array and keeps its prior
			// value.
			if (protoMsg.PartiesCount > 0)
			{
				var parties_list = new List<Parties>();
				foreach (var parties_item in protoMsg.PartiesList)
				{
					var add_list_item = new Parties();
					add_list_item.LoadFromProtobuf(parties_item);
					parties_list.Add(add_list_item);
				}
				this.parties = parties_list.ToArray();
			}

			// order_state is wrapped in NullableUInt32. It is one of only two fields in this
			// method, with client_ip, that use the 32-bit wrapper.
			if (protoMsg.HasOrderState)
			{
                this.order_state = new NullableUInt32(protoMsg.OrderState);
            }
            else
			{
				this.order_state = new NullableUInt32(null);
			}

			if (protoMsg.HasSyntheticType)
			{
                this.synthetic_type = (SyntheticOrderType?) protoMsg.SyntheticType;
			}

			if (protoMsg.HasExecRefId)
			{
                this.exec_ref_id = new NullableString(protoMsg.ExecRefId);
            }
            else
			{
				this.exec_ref_id = new NullableString( null);
			}

			if (protoMsg.HasSecondaryExecId)
			{
                this.secondary_exec_id = new NullableString(protoMsg.SecondaryExecId);
            }
            else
			{
				this.secondary_exec_id = new NullableString( null );
			}

			if (protoMsg.HasExchOrderQty)
			{
                this.exch_order_qty = new NullableDecimal((decimal) protoMsg.ExchOrderQty);
            }
            else
			{
				this.exch_order_qty = new NullableDecimal( null );
			}

			if (protoMsg.HasExchLeavesQty)
			{
                this.exch_leaves_qty = new NullableDecimal((decimal) protoMsg.ExchLeavesQty);
            }
            else
			{
				this.exch_leaves_qty = new NullableDecimal(null);
			}

			if (protoMsg.HasExchCumQty)
			{
                this.exch_cum_qty = new NullableDecimal((decimal) protoMsg.ExchCumQty);
            }
            else
			{
				this.exch_cum_qty = new NullableDecimal( null);
			}

			if (protoMsg.HasSelfMatchPreventionId)
			{
                this.self_match_prevention_id = new NullableString(protoMsg.SelfMatchPreventionId);
            }
            else
			{
				this.self_match_prevention_id = new NullableString( null );
			}

			// Same repeated pattern for fill groups. One FillsGrp is built per entry and stored in
			// a fresh array, so the stored array is not the message's own list.
			if (protoMsg.FillsGrpCount > 0)
			{
				var fills_grp_list = new List<FillsGrp>();
				foreach (var fills_grp_item in protoMsg.FillsGrpList)
				{
					var add_list_item = new FillsGrp();
					add_list_item.LoadFromProtobuf(fills_grp_item);
					fills_grp_list.Add(add_list_item);
				}
				this.fills_grp = fills_grp_list.ToArray();
			}

			// algo_type, exec_inst and contingency_type below all use the enum pattern. Each is
			// cast by number and set only when its own flag is present.
			if (protoMsg.HasAlgoType)
			{
                this.algo_type = (AlgoType?) protoMsg.AlgoType;
			}

			if (protoMsg.HasExecInst)
			{
                this.exec_inst = (ExecInst?) protoMsg.ExecInst;
			}

			if (protoMsg.HasContingencyType)
			{
                this.contingency_type = (ContingencyType?) protoMsg.ContingencyType;
			}

			// cross_id is rebuilt from Hi and Lo parts. secondary_cross_id further down is a plain
			// string copied as sent.
			if (protoMsg.HasCrossId)
			{
				var cross_id_guid = ApiUtils.GetGuid(protoMsg.CrossId.Hi, protoMsg.CrossId.Lo);
                this.cross_id = new NullableString(cross_id_guid.ToString());
            }
            else
			{
				this.cross_id = new NullableString( null );
			}

			if (protoMsg.HasCrossType)
			{
                this.cross_type = (CrossType?) protoMsg.CrossType;
			}

			if (protoMsg.HasRevisionNo)
			{
                this.revision_no = new NullableUInt64(protoMsg.RevisionNo);
            }
            else
			{
				this.revision_no = new NullableUInt64(null);
			}

			// primary_market_id shares the MarketId enum with market_id above but is a separate
			// field, loaded only when its own flag is set.
			if (protoMsg.HasPrimaryMarketId)
			{
                this.primary_market_id = (MarketId?) protoMsg.PrimaryMarketId;
			}

			// trade_report_id uses the two-part conversion. An absent one is reset to a null-built
			// wrapper.
			if (protoMsg.HasTradeReportId)
			{
				var trade_report_id_guid = ApiUtils.GetGuid(protoMsg.TradeReportId.Hi, protoMsg.TradeReportId.Lo);
                this.trade_report_id = new NullableString(trade_report_id_guid.ToString());
            }
            else
			{
				this.trade_report_id = new NullableString( null );
			}

			if (protoMsg.HasOtcIndicator)
			{
                this.otc_indicator = protoMsg.OtcIndicator;
			}

			// appl_msg_id is the only identifier here turned into text with the value's own
			// ToString rather than with ApiUtils.GetGuid on Hi and Lo parts. Its text form
			// therefore comes from that type's ToString.
			if (protoMsg.HasApplMsgId)
			{
                this.appl_msg_id = new NullableString(protoMsg.ApplMsgId.ToString());
            }
            else
			{
				this.appl_msg_id = new NullableString(  null );
			}

			if (protoMsg.HasSecondaryReportId)
			{
                this.secondary_report_id = new NullableString(protoMsg.SecondaryReportId);
            }
            else
			{
				this.secondary_report_id = new NullableString( null );
			}

			if (protoMsg.HasOrderProperties)
			{
                this.order_properties = new NullableUInt64(protoMsg.OrderProperties);
            }
            else
			{
				this.order_properties = new NullableUInt64( null );
			}

			// trade_type is cast to TrdType with the same unchecked numeric conversion as the
			// other enums.
			if (protoMsg.HasTradeType)
			{
                this.trade_type = (TrdType?) protoMsg.TradeType;
			}

			if (protoMsg.HasComplianceId)
			{
                this.compliance_id = new NullableUInt64(protoMsg.ComplianceId);
            }
            else
			{
				this.compliance_id = new NullableUInt64( null );
			}

			// persistent is a flag set only when present.
			if (protoMsg.HasPersistent)
			{
                this.persistent = protoMsg.Persistent;
			}

			// creation_date is kept as text, unlike the time fields, which are stored as unsigned
			// numbers.
			if (protoMsg.HasCreationDate)
			{
                this.creation_date = new NullableString(protoMsg.CreationDate);
            }
            else
			{
				this.creation_date = new NullableString(  null );
			}

			if (protoMsg.HasCrossingOrderPreventionActionType)
			{
                this.crossing_order_prevention_action_type = (CrossingOrderPreventionActionType?) protoMsg.CrossingOrderPreventionActionType;
			}

			if (protoMsg.HasClientTimeSent)
			{
                this.client_time_sent = new NullableUInt64(protoMsg.ClientTimeSent);
            }
            else
			{
				this.client_time_sent = new NullableUInt64( null);
			}

			// last_par_px and avg_px below are both loaded as sent. The average is not
			// recalculated from fills or last_px here.
			if (protoMsg.HasLastParPx)
			{
                this.last_par_px = new NullableDecimal((decimal) protoMsg.LastParPx);
            }
            else
			{
				this.last_par_px = new NullableDecimal( null );
			}

			if (protoMsg.HasAvgPx)
			{
                this.avg_px = new NullableDecimal((decimal) protoMsg.AvgPx);
            }
            else
			{
				this.avg_px = new NullableDecimal( null);
			}

			// exch_sequence is a raw unsigned value. recv_exch_seq and exch_seq_key further down
			// are loaded separately.
			if (protoMsg.HasExchSequence)
			{
                this.exch_sequence = new NullableUInt64(protoMsg.ExchSequence);
            }
            else
			{
				this.exch_sequence = new NullableUInt64(null);
			}

			if (protoMsg.HasTrdMatchId)
			{
                this.trd_match_id = new NullableString(protoMsg.TrdMatchId);
            }
            else
			{
				this.trd_match_id = new NullableString( null );
			}

			// release_working_qty_to_reserved and suppress_qty_change below are flags and change
			// nothing else in this method.
			if (protoMsg.HasReleaseWorkingQtyToReserved)
			{
                this.release_working_qty_to_reserved = protoMsg.ReleaseWorkingQtyToReserved;
			}

			if (protoMsg.HasSuppressQtyChange)
			{
                this.suppress_qty_change = protoMsg.SuppressQtyChange;
			}

			if (protoMsg.HasBrokerId)
			{
                this.broker_id = new NullableUInt64(protoMsg.BrokerId);
            }
            else
			{
				this.broker_id = new NullableUInt64( null );
			}

			if (protoMsg.HasInternalOcData)
			{
                this.internal_oc_data = new NullableUInt64(protoMsg.InternalOcData);
            }
            else
			{
				this.internal_oc_data = new NullableUInt64( null );
			}

			// oma_parent_order_id uses the two-part conversion, separately from parent_order_id
			// and root_algo_order_id.
			if (protoMsg.HasOmaParentOrderId)
			{
				var oma_parent_order_id_guid = ApiUtils.GetGuid(protoMsg.OmaParentOrderId.Hi, protoMsg.OmaParentOrderId.Lo);
                this.oma_parent_order_id = new NullableString(oma_parent_order_id_guid.ToString());
            }
            else
			{
				this.oma_parent_order_id = new NullableString(null );
			}

			if (protoMsg.HasAggressorIndicator)
			{
                this.aggressor_indicator = protoMsg.AggressorIndicator;
			}

			if (protoMsg.HasWorkingQty)
			{
                this.working_qty = new NullableDecimal((decimal) protoMsg.WorkingQty);
            }
            else
			{
				this.working_qty = new NullableDecimal(null);
			}

			if (protoMsg.HasClaimingUserId)
			{
                this.claiming_user_id = new NullableUInt64(protoMsg.ClaimingUserId);
            }
            else
			{
				this.claiming_user_id = new NullableUInt64(null);
			}

			// staged_order_indicator is a flag. The staged order id, message, level and status
			// follow as separate fields.
			if (protoMsg.HasStagedOrderIndicator)
			{
                this.staged_order_indicator = protoMsg.StagedOrderIndicator;
			}

			if (protoMsg.HasMdrcRecvTime)
			{
                this.mdrc_recv_time = new NullableUInt64(protoMsg.MdrcRecvTime);
            }
            else
			{
				this.mdrc_recv_time = new NullableUInt64( null );
			}

			// exch_ord_type reuses the OrderType enum of ord_type. The two are stored side by side
			// and neither overrides the other.
			if (protoMsg.HasExchOrdType)
			{
                this.exch_ord_type = (OrderType?) protoMsg.ExchOrdType;
			}

			// Instrument legs use the repeated pattern with InstrumentLegExec as the element type.
			// An empty repeated field leaves instrument_legs untouched.
			if (protoMsg.InstrumentLegsCount > 0)
			{
				var instrument_legs_list = new List<InstrumentLegExec>();
				foreach (var instrument_legs_item in protoMsg.InstrumentLegsList)
				{
					var add_list_item = new InstrumentLegExec();
					add_list_item.LoadFromProtobuf(instrument_legs_item);
					instrument_legs_list.Add(add_list_item);
				}
				this.instrument_legs = instrument_legs_list.ToArray();
			}

			// staged_order_id is rebuilt from Hi and Lo parts, while staged_order_msg just below
			// is a plain string.
			if (protoMsg.HasStagedOrderId)
			{
				var staged_order_id_guid = ApiUtils.GetGuid(protoMsg.StagedOrderId.Hi, protoMsg.StagedOrderId.Lo);
                this.staged_order_id = new NullableString(staged_order_id_guid.ToString());
            }
            else
			{
				this.staged_order_id = new NullableString( null );
			}

			if (protoMsg.HasStagedOrderMsg)
			{
                this.staged_order_msg = new NullableString(protoMsg.StagedOrderMsg);
            }
            else
			{
				this.staged_order_msg = new NullableString(  null );
			}

			if (protoMsg.HasStagedRoutingLevel)
			{
                this.staged_routing_level = (StagedRoutingLevel?) protoMsg.StagedRoutingLevel;
			}

			if (protoMsg.HasHandlInst)
			{
                this.handl_inst = (HandlInst?) protoMsg.HandlInst;
			}

			if (protoMsg.HasStagedOrderStatus)
			{
                this.staged_order_status = (StagedOrderStatus?) protoMsg.StagedOrderStatus;
			}

			if (protoMsg.HasSenderLocationId)
			{
                this.sender_location_id = new NullableString(protoMsg.SenderLocationId);
            }
            else
			{
				this.sender_location_id = new NullableString( null );
			}

			// behavior uses the AotcBehavior enum, which tt_smp_instruction near the end also
			// uses.
			if (protoMsg.HasBehavior)
			{
                this.behavior = (AotcBehavior?) protoMsg.Behavior;
			}

			// fill_update_request_id uses the two-part conversion, reset to a null-built wrapper
			// when absent.
			if (protoMsg.HasFillUpdateRequestId)
			{
				var fill_update_request_id_guid = ApiUtils.GetGuid(protoMsg.FillUpdateRequestId.Hi, protoMsg.FillUpdateRequestId.Lo);
                this.fill_update_request_id = new NullableString(fill_update_request_id_guid.ToString());
            }
            else
			{
				this.fill_update_request_id = new NullableString(null);
			}

			if (protoMsg.HasQueuedOrder)
			{
                this.queued_order = protoMsg.QueuedOrder;
			}

			// pass_to_group_id and previous_pass_to_group_id below are loaded independently. A
			// present previous id does not imply a current one.
			if (protoMsg.HasPassToGroupId)
			{
                this.pass_to_group_id = new NullableUInt64(protoMsg.PassToGroupId);
            }
            else
			{
				this.pass_to_group_id = new NullableUInt64( null );
			}

			if (protoMsg.HasPreviousPassToGroupId)
			{
                this.previous_pass_to_group_id = new NullableUInt64(protoMsg.PreviousPassToGroupId);
            }
            else
			{
				this.previous_pass_to_group_id = new NullableUInt64( null );
			}

			if (protoMsg.HasOrderUpdateReason)
			{
                this.order_update_reason = (OrderUpdateReason?) protoMsg.OrderUpdateReason;
			}

			if (protoMsg.HasFilterId)
			{
                this.filter_id = new NullableUInt64(protoMsg.FilterId);
            }
            else
			{
				this.filter_id = new NullableUInt64( null );
			}

			if (protoMsg.HasCalculateEpiq)
			{
                this.calculate_epiq = protoMsg.CalculateEpiq;
			}

			if (protoMsg.HasSelfMatchPreventionInstruction)
			{
                this.self_match_prevention_instruction = (SMPInstructionType?) protoMsg.SelfMatchPreventionInstruction;
			}

			if (protoMsg.HasOriginalGroupId)
			{
                this.original_group_id = new NullableUInt64(protoMsg.OriginalGroupId);
            }
            else
			{
				this.original_group_id = new NullableUInt64( null);
			}

			if (protoMsg.HasExternallyCreated)
			{
                this.externally_created = protoMsg.ExternallyCreated;
			}

			if (protoMsg.HasSecurityIdSource)
			{
                this.security_id_source = (SecurityIdSource?) protoMsg.SecurityIdSource;
			}

			// text_tt is separate from text, and text_a, text_b and text_c further down are
			// separate again. Each is reset when absent.
			if (protoMsg.HasTextTt)
			{
                this.text_tt = new NullableString(protoMsg.TextTt);
            }
            else
			{
				this.text_tt = new NullableString( null );
			}

			if (protoMsg.HasExchCxlQty)
			{
                this.exch_cxl_qty = new NullableDecimal((decimal) protoMsg.ExchCxlQty);
            }
            else
			{
				this.exch_cxl_qty = new NullableDecimal( null );
			}

			if (protoMsg.HasLinkedInstrumentId)
			{
                this.linked_instrument_id = new NullableUInt64(protoMsg.LinkedInstrumentId);
            }
            else
			{
				this.linked_instrument_id = new NullableUInt64(null);
			}

			if (protoMsg.HasTradingProtectionLimit)
			{
                this.trading_protection_limit = (TradingProtectionLimit?) protoMsg.TradingProtectionLimit;
			}

			if (protoMsg.HasCurrUserGroupId)
			{
                this.curr_user_group_id = new NullableUInt64(protoMsg.CurrUserGroupId);
            }
            else
			{
				this.curr_user_group_id = new NullableUInt64( null );
			}

			if (protoMsg.HasTradingSessionSubId)
			{
                this.trading_session_sub_id = (TradingSessionSubId?) protoMsg.TradingSessionSubId;
			}

			if (protoMsg.HasMock)
			{
                this.mock = protoMsg.Mock;
			}

			if (protoMsg.HasConfirmed)
			{
                this.confirmed = protoMsg.Confirmed;
			}

			// retry_instructions follows the nested pattern: it is replaced by a newly loaded
			// RetryInstructions when present and left as it was when absent.
			if (protoMsg.HasRetryInstructions)
			{
				this.retry_instructions = new RetryInstructions();
				this.retry_instructions.LoadFromProtobuf(protoMsg.RetryInstructions);
			}

			if (protoMsg.HasTradeRevisionNo)
			{
                this.trade_revision_no = new NullableUInt64(protoMsg.TradeRevisionNo);
            }
            else
			{
				this.trade_revision_no = new NullableUInt64( null );
			}

			// alloc_id is a plain string, whereas account_allocation_id further down is rebuilt
			// from Hi and Lo parts.
			if (protoMsg.HasAllocId)
			{
                this.alloc_id = new NullableString(protoMsg.AllocId);
            }
            else
			{
				this.alloc_id = new NullableString( null );
			}

			// delta_er is a flag and is only assigned when the message carries it.
			if (protoMsg.HasDeltaEr)
			{
                this.delta_er = protoMsg.DeltaEr;
			}

			if (protoMsg.HasFixClOrdId)
			{
                this.fix_cl_ord_id = new NullableString(protoMsg.FixClOrdId);
            }
            else
			{
				this.fix_cl_ord_id = new NullableString( null );
			}

			if (protoMsg.HasFixOrigClOrdId)
			{
                this.fix_orig_cl_ord_id = new NullableString(protoMsg.FixOrigClOrdId);
            }
            else
			{
				this.fix_orig_cl_ord_id = new NullableString( null );
			}

			if (protoMsg.HasMarketSubtype)
			{
                this.market_subtype = new NullableString(protoMsg.MarketSubtype);
            }
            else
			{
				this.market_subtype = new NullableString( null);
			}

			if (protoMsg.HasExchReceivedFromOc)
			{
                this.exch_received_from_oc = new NullableUInt64(protoMsg.ExchReceivedFromOc);
            }
            else
			{
				this.exch_received_from_oc = new NullableUInt64( null);
			}

			if (protoMsg.HasRelatedExecId)
			{
                this.related_exec_id = new NullableString(protoMsg.RelatedExecId);
            }
            else
			{
				this.related_exec_id = new NullableString( null );
			}

			// cancel_replace_prev_order_id uses the two-part conversion into text.
			if (protoMsg.HasCancelReplacePrevOrderId)
			{
				var cancel_replace_prev_order_id_guid = ApiUtils.GetGuid(protoMsg.CancelReplacePrevOrderId.Hi, protoMsg.CancelReplacePrevOrderId.Lo);
                this.cancel_replace_prev_order_id = new NullableString(cancel_replace_prev_order_id_guid.ToString());
            }
            else
			{
				this.cancel_replace_prev_order_id =new NullableString(null);
			}

			if (protoMsg.HasAckFollowingTimeout)
			{
                this.ack_following_timeout = protoMsg.AckFollowingTimeout;
			}

			if (protoMsg.HasOrderOrigination)
			{
                this.order_origination = (OrderOrigination?) protoMsg.OrderOrigination;
			}

			if (protoMsg.HasTrdRegPublicationReason)
			{
                this.trd_reg_publication_reason = (TrdRegPublicationReason?) protoMsg.TrdRegPublicationReason;
			}

			if (protoMsg.HasLastLiquidityIndicator)
			{
                this.last_liquidity_indicator = (LastLiquidityInd?) protoMsg.LastLiquidityIndicator;
			}

			// Order attributes follow the repeated pattern. Each OrderAttributes is loaded from
			// its entry, and the array is kept in message order.
			if (protoMsg.OrderAttributesCount > 0)
			{
				var order_attributes_list = new List<OrderAttributes>();
				foreach (var order_attributes_item in protoMsg.OrderAttributesList)
				{
					var add_list_item = new OrderAttributes();
					add_list_item.LoadFromProtobuf(order_attributes_item);
					order_attributes_list.Add(add_list_item);
				}
				this.order_attributes = order_attributes_list.ToArray();
			}

			if (protoMsg.HasTradingVenueTradeIdCode)
			{
                this.trading_venue_trade_id_code = new NullableString(protoMsg.TradingVenueTradeIdCode);
            }
            else
			{
				this.trading_venue_trade_id_code = new NullableString(null);
			}

			if (protoMsg.HasGiveup)
			{
                this.giveup = new NullableString(protoMsg.Giveup);
            }
            else
			{
				this.giveup = new NullableString( null );
			}

			if (protoMsg.HasOrderRestriction)
			{
                this.order_restriction = (OrderRestrictionType?) protoMsg.OrderRestriction;
			}

			if (protoMsg.HasOriginalTimeSent)
			{
                this.original_time_sent = new NullableUInt64(protoMsg.OriginalTimeSent);
            }
            else
			{
				this.original_time_sent = new NullableUInt64(null);
			}

			if (protoMsg.HasFixadapterCompId)
			{
                this.fixadapter_comp_id = new NullableString(protoMsg.FixadapterCompId);
            }
            else
			{
				this.fixadapter_comp_id = new NullableString(null);
			}

			if (protoMsg.HasPrevExchOrderAssoc)
			{
                this.prev_exch_order_assoc = new NullableString(protoMsg.PrevExchOrderAssoc);
            }
            else
			{
				this.prev_exch_order_assoc = new NullableString( null );
			}

			if (protoMsg.HasNonMatching)
			{
                this.non_matching = protoMsg.NonMatching;
			}

			if (protoMsg.HasTextA)
			{
                this.text_a = new NullableString(protoMsg.TextA);
            }
            else
			{
				this.text_a = new NullableString( null);
			}

			if (protoMsg.HasTextB)
			{
                this.text_b = new NullableString(protoMsg.TextB);
            }
            else
			{
				this.text_b = new NullableString(  null );
			}

			if (protoMsg.HasTextC)
			{
                this.text_c = new NullableString(protoMsg.TextC);
            }
            else
			{
				this.text_c = new NullableString(  null );
			}

			// The echo_dc fields 1 to 20 are loaded in two runs, 1 to 10 here and 11 to 20 further
			// down. Each is an independent string with the same null-when-absent handling.
			if (protoMsg.HasEchoDc1)
			{
                this.echo_dc_1 = new NullableString(protoMsg.EchoDc1);
            }
            else
			{
				this.echo_dc_1 =new NullableString(null);
			}

			if (protoMsg.HasEchoDc2)
			{
                this.echo_dc_2 = new NullableString(protoMsg.EchoDc2);
            }
            else
			{
				this.echo_dc_2 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc3)
			{
                this.echo_dc_3 = new NullableString(protoMsg.EchoDc3);
            }
            else
			{
				this.echo_dc_3 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc4)
			{
                this.echo_dc_4 = new NullableString(protoMsg.EchoDc4);
            }
            else
			{
				this.echo_dc_4 = new NullableString(null);
			}

			if (protoMsg.HasEchoDc5)
			{
                this.echo_dc_5 = new NullableString(protoMsg.EchoDc5);
            }
            else
			{
				this.echo_dc_5 = new NullableString( null);
			}

			if (protoMsg.HasEchoDc6)
			{
                this.echo_dc_6 = new NullableString(protoMsg.EchoDc6);
            }
            else
			{
				this.echo_dc_6 = new NullableString( null );
			}

			if (protoMsg.HasEchoDc7)
			{
                this.echo_dc_7 = new NullableString(protoMsg.EchoDc7);
            }
            else
			{
				this.echo_dc_7 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc8)
			{
                this.echo_dc_8 = new NullableString(protoMsg.EchoDc8);
            }
            else
			{
				this.echo_dc_8 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc9)
			{
                this.echo_dc_9 = new NullableString(protoMsg.EchoDc9);
            }
            else
			{
				this.echo_dc_9 = new NullableString(null);
			}

			if (protoMsg.HasEchoDc10)
			{
                this.echo_dc_10 = new NullableString(protoMsg.EchoDc10);
            }
            else
			{
				this.echo_dc_10 = new NullableString(null);
			}

			if (protoMsg.HasAlgoId)
			{
                this.algo_id = new NullableUInt64(protoMsg.AlgoId);
            }
            else
			{
				this.algo_id = new NullableUInt64(  null );
			}

			if (protoMsg.HasCancelOnDisconnect)
			{
                this.cancel_on_disconnect = protoMsg.CancelOnDisconnect;
			}

			// order_pass_state is cast to OrderUpdateReason, the same enum as order_update_reason,
			// so both fields hold values of one type.
			if (protoMsg.HasOrderPassState)
			{
                this.order_pass_state = (OrderUpdateReason?) protoMsg.OrderPassState;
			}

			if (protoMsg.HasRecvExchSeq)
			{
                this.recv_exch_seq = new NullableUInt64(protoMsg.RecvExchSeq);
            }
            else
			{
				this.recv_exch_seq = new NullableUInt64( null );
			}

			if (protoMsg.HasExchSeqKey)
			{
                this.exch_seq_key = new NullableString(protoMsg.ExchSeqKey);
            }
            else
			{
				this.exch_seq_key = new NullableString( null );
			}

			// exch_ord_status shares OrdStatus with ord_status. It is set only when present and
			// never copied from ord_status.
			if (protoMsg.HasExchOrdStatus)
			{
                this.exch_ord_status = (OrdStatus?) protoMsg.ExchOrdStatus;
			}

			if (protoMsg.HasUniqueExecId)
			{
                this.unique_exec_id = new NullableString(protoMsg.UniqueExecId);
            }
            else
			{
				this.unique_exec_id = new NullableString( null );
			}

			// Autotool entries use AutotoolOrder from braredex.messages.autotools, imported at the
			// top. Each entry gets a new object loaded from its message item, kept in message
			// order.
			if (protoMsg.AutotoolOrderInfosCount > 0)
			{
				var autotool_order_infos_list = new List<AutotoolOrder>();
				foreach (var autotool_order_infos_item in protoMsg.AutotoolOrderInfosList)
				{
					var add_list_item = new AutotoolOrder();
					add_list_item.LoadFromProtobuf(autotool_order_infos_item);
					autotool_order_infos_list.Add(add_list_item);
				}
				this.autotool_order_infos = autotool_order_infos_list.ToArray();
			}

			if (protoMsg.HasLinkedOrderId)
			{
				var linked_order_id_guid = ApiUtils.GetGuid(protoMsg.LinkedOrderId.Hi, protoMsg.LinkedOrderId.Lo);
                this.linked_order_id = new NullableString(linked_order_id_guid.ToString());
            }
            else
			{
				this.linked_order_id = new NullableString( null);
			}

			if (protoMsg.HasTransactionDelayIndicator)
			{
                this.transaction_delay_indicator = protoMsg.TransactionDelayIndicator;
			}

			if (protoMsg.HasCustDefaultsProfileId)
			{
                this.cust_defaults_profile_id = new NullableUInt64(protoMsg.CustDefaultsProfileId);
            }
            else
			{
				this.cust_defaults_profile_id = new NullableUInt64(null);
			}

			if (protoMsg.HasAccountOverride)
			{
                this.account_override = new NullableString(protoMsg.AccountOverride);
            }
            else
			{
				this.account_override = new NullableString(null );
			}

			if (protoMsg.HasLegCumQty)
			{
                this.leg_cum_qty = new NullableDecimal((decimal) protoMsg.LegCumQty);
            }
            else
			{
				this.leg_cum_qty = new NullableDecimal( null );
			}

			if (protoMsg.HasExtendedStagedOrderStatus)
			{
                this.extended_staged_order_status = (ExtendedStagedOrderStatus?) protoMsg.ExtendedStagedOrderStatus;
			}

			if (protoMsg.HasPendingChangeQty)
			{
                this.pending_change_qty = new NullableDecimal((decimal) protoMsg.PendingChangeQty);
            }
            else
			{
				this.pending_change_qty = new NullableDecimal( null );
			}

			if (protoMsg.HasPendingChangePrice)
			{
                this.pending_change_price = new NullableDecimal((decimal) protoMsg.PendingChangePrice);
            }
            else
			{
				this.pending_change_price = new NullableDecimal( null );
			}

			if (protoMsg.HasPendingClOrdId)
			{
                this.pending_cl_ord_id = new NullableUInt64(protoMsg.PendingClOrdId);
            }
            else
			{
				this.pending_cl_ord_id = new NullableUInt64( null );
			}

			if (protoMsg.HasOrderProfileName)
			{
                this.order_profile_name = new NullableString(protoMsg.OrderProfileName);
            }
            else
			{
				this.order_profile_name = new NullableString( null);
			}

			if (protoMsg.HasBulkedToOrderId)
			{
				var bulked_to_order_id_guid = ApiUtils.GetGuid(protoMsg.BulkedToOrderId.Hi, protoMsg.BulkedToOrderId.Lo);
                this.bulked_to_order_id = new NullableString(bulked_to_order_id_guid.ToString());
            }
            else
			{
				this.bulked_to_order_id = new NullableString( null );
			}

			// Id-list pattern. Each entry's Hi and Lo parts go through ApiUtils.GetGuid and
			// ToString, giving a string array in message order. Two entries give a two-string
			// array, and with none the block is skipped and the old array stays.
			if (protoMsg.BulkedFromOrderIdsCount > 0)
			{
				var bulked_from_order_ids_list = new List<string>();
				foreach (var bulked_from_order_ids_item in protoMsg.BulkedFromOrderIdsList)
				{
					var add_list_item = ApiUtils.GetGuid(bulked_from_order_ids_item.Hi, bulked_from_order_ids_item.Lo);
					bulked_from_order_ids_list.Add(add_list_item.ToString());
				}
				this.bulked_from_order_ids = bulked_from_order_ids_list.ToArray();
			}

			if (protoMsg.HasOcVersion)
			{
                this.oc_version = new NullableUInt64(protoMsg.OcVersion);
            }
            else
			{
				this.oc_version = new NullableUInt64( null );
			}

			// client_ip is stored as a raw number in NullableUInt32. No address formatting happens
			// here.
			if (protoMsg.HasClientIp)
			{
                this.client_ip = new NullableUInt32(protoMsg.ClientIp);
            }
            else
			{
				this.client_ip = new NullableUInt32(  null );
			}

			// algo_server_interface_version and pending_execution_reason below follow the enum
			// pattern.
			if (protoMsg.HasAlgoServerInterfaceVersion)
			{
                this.algo_server_interface_version = (AlgoVersionDescription?) protoMsg.AlgoServerInterfaceVersion;
			}

			if (protoMsg.HasPendingExecutionReason)
			{
                this.pending_execution_reason = (PendingExecutionReason?) protoMsg.PendingExecutionReason;
			}

			if (protoMsg.HasPostTradeSettleInfo)
			{
                this.post_trade_settle_info = protoMsg.PostTradeSettleInfo;
			}

			// exch_time_in_force is stored beside time_in_force. Both use TimeInForce and are set
			// only from their own flags.
			if (protoMsg.HasExchTimeInForce)
			{
                this.exch_time_in_force = (TimeInForce?) protoMsg.ExchTimeInForce;
			}

			if (protoMsg.HasSyntheticParentInstrumentId)
			{
                this.synthetic_parent_instrument_id = new NullableUInt64(protoMsg.SyntheticParentInstrumentId);
            }
            else
			{
				this.synthetic_parent_instrument_id =new NullableUInt64( null);
			}

			// The five vendor-defined fields are independent strings, each reset to a null-built
			// wrapper when its flag is missing.
			if (protoMsg.HasVendorDefinedField1)
			{
                this.vendor_defined_field_1 = new NullableString(protoMsg.VendorDefinedField1);
            }
            else
			{
				this.vendor_defined_field_1 = new NullableString( null);
			}

			if (protoMsg.HasVendorDefinedField2)
			{
                this.vendor_defined_field_2 = new NullableString(protoMsg.VendorDefinedField2);
            }
            else
			{
				this.vendor_defined_field_2 = new NullableString( null);
			}

			if (protoMsg.HasVendorDefinedField3)
			{
                this.vendor_defined_field_3 = new NullableString(protoMsg.VendorDefinedField3);
            }
            else
			{
				this.vendor_defined_field_3 = new NullableString( null);
			}

			if (protoMsg.HasVendorDefinedField4)
			{
                this.vendor_defined_field_4 = new NullableString(protoMsg.VendorDefinedField4);
            }
            else
			{
				this.vendor_defined_field_4 = new NullableString(  null);
			}

			if (protoMsg.HasVendorDefinedField5)
			{
                this.vendor_defined_field_5 = new NullableString(protoMsg.VendorDefinedField5);
            }
            else
			{
				this.vendor_defined_field_5 = new NullableString( null);
			}

			if (protoMsg.HasCustOrderHandlingInst)
			{
                this.cust_order_handling_inst = (CustOrderHandlingInst?) protoMsg.CustOrderHandlingInst;
			}

			if (protoMsg.HasExchangeOrderId)
			{
                this.exchange_order_id = new NullableString(protoMsg.ExchangeOrderId);
            }
            else
			{
				this.exchange_order_id = new NullableString( null );
			}

			if (protoMsg.HasUnsolicitedRecovery)
			{
                this.unsolicited_recovery = protoMsg.UnsolicitedRecovery;
			}

			// orig_cl_ord_id is numeric like cl_ord_id, while fix_orig_cl_ord_id above is text.
			// All three are stored separately.
			if (protoMsg.HasOrigClOrdId)
			{
                this.orig_cl_ord_id = new NullableUInt64(protoMsg.OrigClOrdId);
            }
            else
			{
				this.orig_cl_ord_id = new NullableUInt64( null);
			}

			if (protoMsg.HasOrganization)
			{
                this.organization = new NullableString(protoMsg.Organization);
            }
            else
			{
				this.organization = new NullableString( null );
			}

			if (protoMsg.HasTimeReceivedByExchange)
			{
                this.time_received_by_exchange = new NullableUInt64(protoMsg.TimeReceivedByExchange);
            }
            else
			{
				this.time_received_by_exchange = new NullableUInt64(null );
			}

			if (protoMsg.HasInternalStagedOrderUpdate)
			{
                this.internal_staged_order_update = protoMsg.InternalStagedOrderUpdate;
			}

			if (protoMsg.HasPositionTransferQty)
			{
                this.position_transfer_qty = new NullableDecimal((decimal) protoMsg.PositionTransferQty);
            }
            else
			{
				this.position_transfer_qty = new NullableDecimal(null);
			}

			if (protoMsg.HasStagedOrderLocked)
			{
                this.staged_order_locked = protoMsg.StagedOrderLocked;
			}

			if (protoMsg.HasStitchedToOrderId)
			{
				var stitched_to_order_id_guid = ApiUtils.GetGuid(protoMsg.StitchedToOrderId.Hi, protoMsg.StitchedToOrderId.Lo);
                this.stitched_to_order_id = new NullableString(stitched_to_order_id_guid.ToString());
            }
            else
			{
				this.stitched_to_order_id = new NullableString(  null );
			}

			// stitched_from_order_ids is a list of ids converted one by one, while
			// stitched_to_order_id above is a single id.
			if (protoMsg.StitchedFromOrderIdsCount > 0)
			{
				var stitched_from_order_ids_list = new List<string>();
				foreach (var stitched_from_order_ids_item in protoMsg.StitchedFromOrderIdsList)
				{
					var add_list_item = ApiUtils.GetGuid(stitched_from_order_ids_item.Hi, stitched_from_order_ids_item.Lo);
					stitched_from_order_ids_list.Add(add_list_item.ToString());
				}
				this.stitched_from_order_ids = stitched_from_order_ids_list.ToArray();
			}

			// split_to_order_ids is a list, while split_from_order_id below is a single id. Both
			// use the same Hi and Lo conversion.
			if (protoMsg.SplitToOrderIdsCount > 0)
			{
				var split_to_order_ids_list = new List<string>();
				foreach (var split_to_order_ids_item in protoMsg.SplitToOrderIdsList)
				{
					var add_list_item = ApiUtils.GetGuid(split_to_order_ids_item.Hi, split_to_order_ids_item.Lo);
					split_to_order_ids_list.Add(add_list_item.ToString());
				}
				this.split_to_order_ids = split_to_order_ids_list.ToArray();
			}

			if (protoMsg.HasSplitFromOrderId)
			{
				var split_from_order_id_guid = ApiUtils.GetGuid(protoMsg.SplitFromOrderId.Hi, protoMsg.SplitFromOrderId.Lo);
                this.split_from_order_id = new NullableString(split_from_order_id_guid.ToString());
            }
            else
			{
				this.split_from_order_id =new NullableString( null );
			}

			if (protoMsg.HasReleasedQty)
			{
                this.released_qty = new NullableDecimal((decimal) protoMsg.ReleasedQty);
            }
            else
			{
				this.released_qty = new NullableDecimal( null );
			}

			// echo_client_data follows the nested pattern, replaced by a newly loaded
			// EchoClientData only when present.
			if (protoMsg.HasEchoClientData)
			{
				this.echo_client_data = new EchoClientData();
				this.echo_client_data.LoadFromProtobuf(protoMsg.EchoClientData);
			}

			if (protoMsg.HasUnconfirmedExchangeStatus)
			{
                this.unconfirmed_exchange_status = protoMsg.UnconfirmedExchangeStatus;
			}

			if (protoMsg.HasVolatilityQuotedLegType)
			{
                this.volatility_quoted_leg_type = (VolatilityQuotedLegType?) protoMsg.VolatilityQuotedLegType;
			}

			if (protoMsg.HasOriginatingUserId)
			{
                this.originating_user_id = new NullableUInt64(protoMsg.OriginatingUserId);
            }
            else
			{
				this.originating_user_id =new NullableUInt64( null );
			}

			if (protoMsg.HasLegAvgPx)
			{
                this.leg_avg_px = new NullableDecimal((decimal) protoMsg.LegAvgPx);
            }
            else
			{
				this.leg_avg_px = new NullableDecimal(  null );
			}

			if (protoMsg.HasReviewStatus)
			{
                this.review_status = (ReviewStatus?) protoMsg.ReviewStatus;
			}

			if (protoMsg.HasReviewUserId)
			{
                this.review_user_id = new NullableUInt64(protoMsg.ReviewUserId);
            }
            else
			{
				this.review_user_id = new NullableUInt64( null );
			}

			if (protoMsg.HasPerfAttribute)
			{
                this.perf_attribute = new NullableUInt64(protoMsg.PerfAttribute);
            }
            else
			{
				this.perf_attribute = new NullableUInt64( null );
			}

			if (protoMsg.HasSideTradeId)
			{
                this.side_trade_id = new NullableString(protoMsg.SideTradeId);
            }
            else
			{
				this.side_trade_id = new NullableString(null);
			}

			if (protoMsg.HasSecondaryCrossId)
			{
                this.secondary_cross_id = new NullableString(protoMsg.SecondaryCrossId);
            }
            else
			{
				this.secondary_cross_id = new NullableString(  null );
			}

			if (protoMsg.HasTradingStrategy)
			{
                this.trading_strategy = (TradingStrategy?) protoMsg.TradingStrategy;
			}

			if (protoMsg.HasReverseSpread)
			{
                this.reverse_spread = (ReverseSpread?) protoMsg.ReverseSpread;
			}

			if (protoMsg.HasInstrumentVersion)
			{
                this.instrument_version = new NullableUInt64(protoMsg.InstrumentVersion);
            }
            else
			{
				this.instrument_version = new NullableUInt64( null );
			}

			// Second run of echo_dc strings, 11 to 20, with the same handling as 1 to 10.
			if (protoMsg.HasEchoDc11)
			{
                this.echo_dc_11 = new NullableString(protoMsg.EchoDc11);
            }
            else
			{
				this.echo_dc_11 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc12)
			{
                this.echo_dc_12 = new NullableString(protoMsg.EchoDc12);
            }
            else
			{
				this.echo_dc_12 = new NullableString( null );
			}

			if (protoMsg.HasEchoDc13)
			{
                this.echo_dc_13 = new NullableString(protoMsg.EchoDc13);
            }
            else
			{
				this.echo_dc_13 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc14)
			{
                this.echo_dc_14 = new NullableString(protoMsg.EchoDc14);
            }
            else
			{
				this.echo_dc_14 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc15)
			{
                this.echo_dc_15 = new NullableString(protoMsg.EchoDc15);
            }
            else
			{
				this.echo_dc_15 = new NullableString(  null );
			}

			if (protoMsg.HasEchoDc16)
			{
                this.echo_dc_16 = new NullableString(protoMsg.EchoDc16);
            }
            else
			{
				this.echo_dc_16 = new NullableString( null );
			}

			if (protoMsg.HasEchoDc17)
			{
                this.echo_dc_17 = new NullableString(protoMsg.EchoDc17);
            }
            else
			{
				this.echo_dc_17 = new NullableString( null );
			}

			if (protoMsg.HasEchoDc18)
			{
                this.echo_dc_18 = new NullableString(protoMsg.EchoDc18);
            }
            else
			{
				this.echo_dc_18 = new NullableString( null );
			}

			if (protoMsg.HasEchoDc19)
			{
                this.echo_dc_19 = new NullableString(protoMsg.EchoDc19);
            }
            else
			{
				this.echo_dc_19 = new NullableString( null );
			}

			if (protoMsg.HasEchoDc20)
			{
                this.echo_dc_20 = new NullableString(protoMsg.EchoDc20);
            }
            else
			{
				this.echo_dc_20 = new NullableString( null );
			}

			if (protoMsg.HasOfuTextTtModifierId)
			{
                this.ofu_text_tt_modifier_id = new NullableUInt64(protoMsg.OfuTextTtModifierId);
            }
            else
			{
				this.ofu_text_tt_modifier_id =new NullableUInt64( null );
			}

			if (protoMsg.HasAccountType)
			{
                this.account_type = new NullableString(protoMsg.AccountType);
            }
            else
			{
				this.account_type = new NullableString( null );
			}

			if (protoMsg.HasOtdRequestOverridesMask)
			{
                this.otd_request_overrides_mask = new NullableUInt64(protoMsg.OtdRequestOverridesMask);
            }
            else
			{
				this.otd_request_overrides_mask = new NullableUInt64(null);
			}

			if (protoMsg.HasComplianceText)
			{
                this.compliance_text = new NullableString(protoMsg.ComplianceText);
            }
            else
			{
				this.compliance_text = new NullableString(  null );
			}

			// trade_allocated_to_account_from_order_id holds one converted id. The plural list of
			// the same ids is loaded separately further down, and neither is filled from the
			// other.
			if (protoMsg.HasTradeAllocatedToAccountFromOrderId)
			{
				var trade_allocated_to_account_from_order_id_guid = ApiUtils.GetGuid(protoMsg.TradeAllocatedToAccountFromOrderId.Hi, protoMsg.TradeAllocatedToAccountFromOrderId.Lo);
                this.trade_allocated_to_account_from_order_id = new NullableString(trade_allocated_to_account_from_order_id_guid.ToString());
            }
            else
			{
				this.trade_allocated_to_account_from_order_id =new NullableString( null );
			}

			if (protoMsg.HasRootAlgoOrderId)
			{
				var root_algo_order_id_guid = ApiUtils.GetGuid(protoMsg.RootAlgoOrderId.Hi, protoMsg.RootAlgoOrderId.Lo);
                this.root_algo_order_id = new NullableString(root_algo_order_id_guid.ToString());
            }
            else
			{
				this.root_algo_order_id =new NullableString( null );
			}

			if (protoMsg.HasDequeueToExchange)
			{
                this.dequeue_to_exchange = new NullableUInt64(protoMsg.DequeueToExchange);
            }
            else
			{
				this.dequeue_to_exchange = new NullableUInt64( null );
			}

			if (protoMsg.HasDequeueFromExchange)
			{
                this.dequeue_from_exchange = new NullableUInt64(protoMsg.DequeueFromExchange);
            }
            else
			{
				this.dequeue_from_exchange = new NullableUInt64( null );
			}

			if (protoMsg.HasAccountAllocationId)
			{
				var account_allocation_id_guid = ApiUtils.GetGuid(protoMsg.AccountAllocationId.Hi, protoMsg.AccountAllocationId.Lo);
                this.account_allocation_id = new NullableString(account_allocation_id_guid.ToString());
            }
            else
			{
				this.account_allocation_id = new NullableString( null );
			}

			// Id-list pattern again. When the count is zero the plural field is not reset, even
			// though the singular id above was.
			if (protoMsg.TradeAllocatedToAccountFromOrderIdsCount > 0)
			{
				var trade_allocated_to_account_from_order_ids_list = new List<string>();
				foreach (var trade_allocated_to_account_from_order_ids_item in protoMsg.TradeAllocatedToAccountFromOrderIdsList)
				{
					var add_list_item = ApiUtils.GetGuid(trade_allocated_to_account_from_order_ids_item.Hi, trade_allocated_to_account_from_order_ids_item.Lo);
					trade_allocated_to_account_from_order_ids_list.Add(add_list_item.ToString());
				}
				this.trade_allocated_to_account_from_order_ids = trade_allocated_to_account_from_order_ids_list.ToArray();
			}

			// exch_exec_type shares ExecType with exec_type and is loaded independently of it.
			if (protoMsg.HasExchExecType)
			{
                this.exch_exec_type = (ExecType?) protoMsg.ExchExecType;
			}

			if (protoMsg.HasOrigUniqueExecId)
			{
                this.orig_unique_exec_id = new NullableString(protoMsg.OrigUniqueExecId);
            }
            else
			{
				this.orig_unique_exec_id = new NullableString( null);
			}

			if (protoMsg.HasLastAmendmentTime)
			{
                this.last_amendment_time = new NullableUInt64(protoMsg.LastAmendmentTime);
            }
            else
			{
				this.last_amendment_time =new NullableUInt64(  null );
			}

			if (protoMsg.HasFillReleaseStrategy)
			{
                this.fill_release_strategy = (FillReleaseStrategy?) protoMsg.FillReleaseStrategy;
			}

			if (protoMsg.HasIsFullyReleased)
			{
                this.is_fully_released = protoMsg.IsFullyReleased;
			}

			if (protoMsg.HasTotalNumSecurities)
			{
                this.total_num_securities = new NullableUInt64(protoMsg.TotalNumSecurities);
            }
            else
			{
				this.total_num_securities = new NullableUInt64( null );
			}

			// tt_smp_id is text. tt_smp_instruction further down is an AotcBehavior enum set only
			// when present.
			if (protoMsg.HasTtSmpId)
			{
                this.tt_smp_id = new NullableString(protoMsg.TtSmpId);
            }
            else
			{
				this.tt_smp_id = new NullableString(  null );
			}

			if (protoMsg.HasNvdr)
			{
                this.nvdr = protoMsg.Nvdr;
			}

			if (protoMsg.HasTtf)
			{
                this.ttf = protoMsg.Ttf;
			}

			if (protoMsg.HasUserType)
			{
                this.user_type = (UserType?) protoMsg.UserType;
			}

			if (protoMsg.HasTtSmpInstruction)
			{
                this.tt_smp_instruction = (AotcBehavior?) protoMsg.TtSmpInstruction;
			}

			if (protoMsg.HasIntentToCross)
			{
                this.intent_to_cross = protoMsg.IntentToCross;
			}

			// exch_stop_px is converted to decimal like stop_px. The two are stored separately.
			if (protoMsg.HasExchStopPx)
			{
                this.exch_stop_px = new NullableDecimal((decimal) protoMsg.ExchStopPx);
            }
            else
			{
				this.exch_stop_px = new NullableDecimal( null);
			}

			// uses_synth_servers is the last field. Nothing is reset after the blocks run, so when
			// the method returns each field shows exactly the rule of its own block.
			if (protoMsg.HasUsesSynthServers)
			{
                this.uses_synth_servers = protoMsg.UsesSynthServers;
			}
		}
		#endregion
    }
}
