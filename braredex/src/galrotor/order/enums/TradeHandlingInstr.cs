/*
 * Trade handling instruction codes in two numeric blocks, 0 to 7 and 100 to 106.
 */
namespace galrotor.order.enums {
  public enum TradeHandlingInstr {
    /// <summary>
    /// Zero is named here, so a default-initialized value reads as this member.
    /// </summary>
    TRADE_HANDLING_INSTR_TRADE_CONFIRMATION = 0,
    TRADE_HANDLING_INSTR_TWO_PARTY_REPORT = 1,
    TRADE_HANDLING_INSTR_ONE_PARTY_REPORT_FOR_MATCHING = 2,
    TRADE_HANDLING_INSTR_ONE_PARTY_REPORT_FOR_PASS_THROUGH = 3,
    TRADE_HANDLING_INSTR_AUTOMATED_FLOOR_ORDER_ROUTING = 4,
    /// <summary>
    /// Codes 5 and 6 are skipped.
    /// </summary>
    TRADE_HANDLING_INSTR_THIRD_PARTY_REPORT_FOR_PASS_THROUGH = 7,
    TRADE_HANDLING_INSTR_PENDING_TRADE_REPORT = 100,
    TRADE_HANDLING_INSTR_COMPLETED_TRADE_REPORT = 101,
    TRADE_HANDLING_INSTR_EXPIRED_TRADE_REPORT = 102,
    TRADE_HANDLING_INSTR_BROADCAST = 103,
    TRADE_HANDLING_INSTR_PENDING_APPROVAL = 104,
    TRADE_HANDLING_INSTR_APPROVED = 105,
    TRADE_HANDLING_INSTR_PENDING_CANCEL = 106,
  }
}
