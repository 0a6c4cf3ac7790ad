/*
 * Result codes for spread setup and rule operations: Success is zero and every other value names
 * one reason an operation failed or was refused.
 */
namespace braredex
{
    /// <summary>
    /// Values run from 0 to 34 with no gaps, so any int in that range casts to exactly one member.
    /// </summary>
    public enum ASReturnCodes { 
        /// <summary>
        /// Because Success is zero, a default-initialized field of this type already reads as
        /// Success.
        /// </summary>
        Success=0,
        UnknownError = 1,
        SpreadDetailsNotFound = 2,
        SpreadDetailsNameEmpty = 3,
        NotEnoughLegs = 4,
        DuplicateLegs = 5,
        ExceedMaxLegsAllowed = 6,
        RatioSpreadMustHaveExactlyTwoLegs = 7,
        InvalidPriceFormula = 8,
        LegHasInvalidOrZeroRatio = 9,
        MustHaveAtLeastOneActiveQuotingLeg = 10,
        MalformedLegEitherNumeratorOrDenominatorIsZero = 11,
        InvalidInstrumentType = 12,
        InvalidRatioOrMultiplier = 13,
        InvalidDiscloseQty = 14,
        InvalidReloadOffset = 15,
        InvalidReloadDelay = 16,
        InvalideOverrideTickSize = 17,
        MissingLegInstrument = 18,
        InvalidLegInstrument = 19,
        InstrumentTypeNotSupported = 20,
        ExpiredLegInstrument = 21,
        InvalidLegMultiplier = 22,
        InvalidLegDenominator = 23,
        InvalidLegPayupTicks = 24,
        InvalidLegQueueHolderNumber = 25,
        InvalidLegRatioPrecision = 26, 
        FailToSave = 27,
        Duplicate=28,
        FailToGetRules = 29,
        VariableNotExist = 30,
        RuleNotFound = 31,
        InvalidData = 32,
        InvalidDataType = 33,
        DataOutOfRange = 34,
    } 
}
