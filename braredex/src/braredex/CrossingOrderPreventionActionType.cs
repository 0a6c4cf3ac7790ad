/*
 * Actions that crossing order prevention can take on an order, such as holding, cancelling,
 * reducing, splitting or releasing it.
 */
namespace braredex
{
	public enum CrossingOrderPreventionActionType
	{
		/// <summary>
		/// The two sentinels are negative, so a default zero value reads as
		/// CrossingOrderPreventionNone rather than as not set.
		/// </summary>
		NotSet = -2,
		Unknown = -1,
		CrossingOrderPreventionNone = 0,
		CrossingOrderPreventionHeld = 1,
		CrossingOrderPreventionCancel = 2,
		CrossingOrderPreventionFill = 3,
		CrossingOrderPreventionReducedOrder = 4,
		CrossingOrderPreventionReducedChange = 5,
		CrossingOrderPreventionReleasedOrder = 6,
		CrossingOrderPreventionReplacedOrder = 7,
		CrossingOrderPreventionNoActionOnOrder = 8,
		CrossingOrderPreventionCancelReplace = 9,
		CrossingOrderPreventionHeldChange = 10,
		CrossingOrderPreventionSplit = 11,
		CrossingOrderPreventionReducedBySplit = 12,
		CrossingOrderPreventionPartialRelease = 13,
		CrossingOrderPreventionReleaseDisclosedQty = 14,
		CrossingOrderPreventionCancelReplaceNoReplaceNeeded = 15
	}
}
