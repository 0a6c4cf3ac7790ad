/*
 * Message urgency; 0 to 3 are contiguous and OTHER jumps to 99.
 */
namespace galrotor.order.enums
{
    public enum Urgency
        {
            URGENCY_NORMAL = 0,
            URGENCY_FLASH = 1,
            URGENCY_BACKGROUND = 2,
            URGENCY_ERROR = 3,
            URGENCY_OTHER = 99
        }
    
}
