namespace galrotor.order.enums
{
    //The FIX_PutOrCall is to used instead of standard PutOrCall
    public enum FIX_PutOrCall
    {
        /// <summary>
        /// Put is 0 and call is 1, so a default-initialised value reads as put.
        /// </summary>
        FIX_PUT = 0,
        FIX_CALL = 1,
    }
}
