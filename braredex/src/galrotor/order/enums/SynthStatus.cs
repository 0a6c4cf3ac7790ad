/*
 * Names each SynthStatus as an integer from 0 to 17 with no gaps, so any value in that range
 * matches exactly one member and any other matches none.
 */
namespace galrotor.order.enums
{
    /// <summary>
    /// Zero is STARTING, so an unset status reads as starting.
    /// </summary>
    public enum SynthStatus
    {
        SYNTH_STATUS_STARTING = 0,
        SYNTH_STATUS_WAITING = 1,
        SYNTH_STATUS_PENDING_TRIGGER = 2,
        SYNTH_STATUS_WORKING = 3,
        SYNTH_STATUS_PAUSED = 4,
        SYNTH_STATUS_HELD = 5,
        SYNTH_STATUS_FAILED = 6,
        SYNTH_STATUS_CANCELED = 7,
        SYNTH_STATUS_RECOVERING = 8,
        SYNTH_STATUS_FINISHED = 9,
        /// <summary>
        /// Values from 10 up follow FINISHED at 9, so numeric order does not group related
        /// statuses.
        /// </summary>
        SYNTH_STATUS_PAUSING = 10,
        SYNTH_STATUS_STOPPING = 11,
        SYNTH_STATUS_RESUMING = 12,
        SYNTH_STATUS_RECOVERY_FAILED = 13,
        SYNTH_STATUS_EXPIRED = 14,
        SYNTH_STATUS_HOLDING = 15,
        SYNTH_STATUS_UNMANAGED = 16,
        /// <summary>
        /// 17 is the highest defined value.
        /// </summary>
        SYNTH_STATUS_PENDING_CLEANUP = 17,
    }
}
