/*
 * Wraps either a single fill or an old and new fill pair as one event, and tags its source as
 * historical or real-time from the new fill's IsHistorical flag.
 */
namespace braredex
{
    class FillExecutionDataEvent
    {
        internal readonly ExecutionService eventSource;
        internal readonly Fill OriginalFill;
        internal readonly Fill Fill;
        internal readonly bool IsOrderFillUpdate;
        internal readonly bool ConfirmedFlagChanged;

        internal FillExecutionDataEvent(Fill fill)
        {
            eventSource = fill.IsHistorical ? ExecutionService.Historical : ExecutionService.RealTime;
            Fill = fill;
            ConfirmedFlagChanged = false;
            IsOrderFillUpdate = false;
        }

        internal FillExecutionDataEvent(Fill oldFill, Fill newFill, bool confirmedFlagChanged)
        {
            eventSource = newFill.IsHistorical ? ExecutionService.Historical : ExecutionService.RealTime;
            OriginalFill = oldFill;
            Fill = newFill;
            // This counts as an update only when both fills are present; a null old fill marks a
            // first sighting.
            IsOrderFillUpdate = oldFill != null && newFill != null;
            ConfirmedFlagChanged = confirmedFlagChanged;
        }
    }
}
