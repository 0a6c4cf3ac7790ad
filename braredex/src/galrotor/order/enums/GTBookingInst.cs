/*
 * Says when executions are booked: on execution day, once the order fills or expires, or until
 * notified otherwise.
 */
namespace galrotor.order.enums
{
    public enum GTBookingInst
    {
        GT_BOOKING_INST_BOOK_OUT_ALL_TRADES_ON_DAY_OF_EXECUTION = 1,
        GT_BOOKING_INST_ACCUMULATE_EXECTUIONS_UNTIL_FORDER_IS_FILLED_OR_EXPIRES = 2,
        GT_BOOKING_INST_ACCUMULATE_UNTIL_VERBALLLY_NOTIFIED_OTHERWISE = 3,
    }
}
