#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Components {
    
    #region Extension registration
    /// <summary>
    /// Has an empty body, so it adds nothing to the registry and leaves it exactly as it was
    /// passed. The argument is never dereferenced, so passing null does not throw here. Calling it
    /// once, many times, or in any order with other registration code has the same result: no
    /// change. If the package ever declares extensions, this is where they would need to be added
    /// to the registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Starts the descriptor/accessor pairs. Every pair follows one pattern: a MessageDescriptor
    /// named internal__static_, then the package with its dots replaced by underscores
    /// (galrotor_order), then the message name, then __Descriptor. Next to it is a matching
    /// __FieldAccessorTable. The fields are internal, so any code in the assembly can read them.
    /// They are static, so every thread shares one copy. They are not readonly, so they can be
    /// assigned after declaration. Until that happens they hold null.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InstrumentParties__Descriptor;
    /// <summary>
    /// In Google.ProtocolBuffers, a FieldAccessorTable maps each field of a message to accessors
    /// used by reflection-style operations, such as getting, setting or clearing a field through
    /// its FieldDescriptor rather than through a typed property. The two type arguments tie the
    /// table to InstrumentParties and InstrumentParties.Builder. A table whose type arguments name
    /// a different message than its paired descriptor would link accessors to the wrong type.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentParties, global::galrotor.order.InstrumentParties.Builder> internal__static_galrotor_order_InstrumentParties__FieldAccessorTable;
    /// <summary>
    /// None of these fields has an initializer, so the order in which they are declared has no
    /// effect at run time. Inserting a new pair anywhere in this region, or moving one, does not
    /// change when or how any field gets its value. The pairs are not in alphabetical order, so a
    /// search by name is the dependable way to find one.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_FillsGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.FillsGrp, global::galrotor.order.FillsGrp.Builder> internal__static_galrotor_order_FillsGrp__FieldAccessorTable;
    /// <summary>
    /// NestedParties is a separate message from NestedParties2, NestedParties3 and NestedParties4,
    /// which are declared further down. Each has its own descriptor and accessor table. Code that
    /// reads one of these fields must use the exact name, because a wrong digit still compiles and
    /// silently refers to a different message's metadata.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NestedParties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties, global::galrotor.order.NestedParties.Builder> internal__static_galrotor_order_NestedParties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_LegStipulations__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.LegStipulations, global::galrotor.order.LegStipulations.Builder> internal__static_galrotor_order_LegStipulations__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UndInstrmtGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UndInstrmtGrp, global::galrotor.order.UndInstrmtGrp.Builder> internal__static_galrotor_order_UndInstrmtGrp__FieldAccessorTable;
    /// <summary>
    /// NstdPtys4SubGrp, NstdPtysSubGrp, NstdPtys2SubGrp and NstdPtys3SubGrp are four distinct
    /// message types spread through this region. They are not one type with variants. Each pair's
    /// generic arguments name its own message and Builder, so swapping one field for another is a
    /// type mismatch only when the code uses the table's static type, not when it uses the
    /// descriptor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NstdPtys4SubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtys4SubGrp, global::galrotor.order.NstdPtys4SubGrp.Builder> internal__static_galrotor_order_NstdPtys4SubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_PegInstructions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.PegInstructions, global::galrotor.order.PegInstructions.Builder> internal__static_galrotor_order_PegInstructions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NstdPtysSubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtysSubGrp, global::galrotor.order.NstdPtysSubGrp.Builder> internal__static_galrotor_order_NstdPtysSubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_DiscretionInstructions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.DiscretionInstructions, global::galrotor.order.DiscretionInstructions.Builder> internal__static_galrotor_order_DiscretionInstructions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_DisplayInstruction__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.DisplayInstruction, global::galrotor.order.DisplayInstruction.Builder> internal__static_galrotor_order_DisplayInstruction__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_CommissionData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.CommissionData, global::galrotor.order.CommissionData.Builder> internal__static_galrotor_order_CommissionData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_TrdgSesGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.TrdgSesGrp, global::galrotor.order.TrdgSesGrp.Builder> internal__static_galrotor_order_TrdgSesGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ComplexEvents__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ComplexEvents, global::galrotor.order.ComplexEvents.Builder> internal__static_galrotor_order_ComplexEvents__FieldAccessorTable;
    /// <summary>
    /// MiscFeesGrp is one of three similarly named messages, alongside MiscFee and MiscFees
    /// declared later. Each gets its own pair here, so metadata for one is never shared with the
    /// others.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_MiscFeesGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.MiscFeesGrp, global::galrotor.order.MiscFeesGrp.Builder> internal__static_galrotor_order_MiscFeesGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UndSecAltIDGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UndSecAltIDGrp, global::galrotor.order.UndSecAltIDGrp.Builder> internal__static_galrotor_order_UndSecAltIDGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UndlyInstrumentParties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UndlyInstrumentParties, global::galrotor.order.UndlyInstrumentParties.Builder> internal__static_galrotor_order_UndlyInstrumentParties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ComplexEventDates__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ComplexEventDates, global::galrotor.order.ComplexEventDates.Builder> internal__static_galrotor_order_ComplexEventDates__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_FinancingDetails__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.FinancingDetails, global::galrotor.order.FinancingDetails.Builder> internal__static_galrotor_order_FinancingDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_PreAllocGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.PreAllocGrp, global::galrotor.order.PreAllocGrp.Builder> internal__static_galrotor_order_PreAllocGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_SpreadOrBenchmarkCurveData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.SpreadOrBenchmarkCurveData, global::galrotor.order.SpreadOrBenchmarkCurveData.Builder> internal__static_galrotor_order_SpreadOrBenchmarkCurveData__FieldAccessorTable;
    /// <summary>
    /// The numbered nested-party groups are not declared in numeric order. NstdPtys4SubGrp comes
    /// earlier, while 2 and 3 appear here, so the position of a field in this region says nothing
    /// about how it relates to the others.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NstdPtys2SubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtys2SubGrp, global::galrotor.order.NstdPtys2SubGrp.Builder> internal__static_galrotor_order_NstdPtys2SubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NstdPtys3SubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NstdPtys3SubGrp, global::galrotor.order.NstdPtys3SubGrp.Builder> internal__static_galrotor_order_NstdPtys3SubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ApplicationSequenceControl__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ApplicationSequenceControl, global::galrotor.order.ApplicationSequenceControl.Builder> internal__static_galrotor_order_ApplicationSequenceControl__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UndlyInstrumentPtysSubGrp, global::galrotor.order.UndlyInstrumentPtysSubGrp.Builder> internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_RateSourceComponent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RateSourceComponent, global::galrotor.order.RateSourceComponent.Builder> internal__static_galrotor_order_RateSourceComponent__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ListOrdGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ListOrdGrp, global::galrotor.order.ListOrdGrp.Builder> internal__static_galrotor_order_ListOrdGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InternalInstrumentData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InternalInstrumentData, global::galrotor.order.InternalInstrumentData.Builder> internal__static_galrotor_order_InternalInstrumentData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_TrdRegTimestamps__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.TrdRegTimestamps, global::galrotor.order.TrdRegTimestamps.Builder> internal__static_galrotor_order_TrdRegTimestamps__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_RootSubParties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RootSubParties, global::galrotor.order.RootSubParties.Builder> internal__static_galrotor_order_RootSubParties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_EvntGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.EvntGrp, global::galrotor.order.EvntGrp.Builder> internal__static_galrotor_order_EvntGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_TriggeringInstruction__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.TriggeringInstruction, global::galrotor.order.TriggeringInstruction.Builder> internal__static_galrotor_order_TriggeringInstruction__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_SecAltIDGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.SecAltIDGrp, global::galrotor.order.SecAltIDGrp.Builder> internal__static_galrotor_order_SecAltIDGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_LegPreAllocGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.LegPreAllocGrp, global::galrotor.order.LegPreAllocGrp.Builder> internal__static_galrotor_order_LegPreAllocGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_SecurityXML__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.SecurityXML, global::galrotor.order.SecurityXML.Builder> internal__static_galrotor_order_SecurityXML__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_Stipulations__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Stipulations, global::galrotor.order.Stipulations.Builder> internal__static_galrotor_order_Stipulations__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ContAmtGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ContAmtGrp, global::galrotor.order.ContAmtGrp.Builder> internal__static_galrotor_order_ContAmtGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UnderlyingInstrument__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UnderlyingInstrument, global::galrotor.order.UnderlyingInstrument.Builder> internal__static_galrotor_order_UnderlyingInstrument__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ComplexEventTimes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ComplexEventTimes, global::galrotor.order.ComplexEventTimes.Builder> internal__static_galrotor_order_ComplexEventTimes__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InstrumentPtysSubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentPtysSubGrp, global::galrotor.order.InstrumentPtysSubGrp.Builder> internal__static_galrotor_order_InstrumentPtysSubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_LegSecAltIDGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.LegSecAltIDGrp, global::galrotor.order.LegSecAltIDGrp.Builder> internal__static_galrotor_order_LegSecAltIDGrp__FieldAccessorTable;
    /// <summary>
    /// NestedParties4, 3 and 2 are declared in descending order. As with every pair here, that
    /// order changes nothing, because no initializer runs in declaration order.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NestedParties4__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties4, global::galrotor.order.NestedParties4.Builder> internal__static_galrotor_order_NestedParties4__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NestedParties3__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties3, global::galrotor.order.NestedParties3.Builder> internal__static_galrotor_order_NestedParties3__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_NestedParties2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.NestedParties2, global::galrotor.order.NestedParties2.Builder> internal__static_galrotor_order_NestedParties2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InternalConfigData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InternalConfigData, global::galrotor.order.InternalConfigData.Builder> internal__static_galrotor_order_InternalConfigData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ContraGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ContraGrp, global::galrotor.order.ContraGrp.Builder> internal__static_galrotor_order_ContraGrp__FieldAccessorTable;
    /// <summary>
    /// Instrument is its own message, separate from InstrumentLeg, InstrumentLegExec,
    /// InstrumentExtension, InstrumentParties and InstrumentPtysSubGrp. Each has its own descriptor
    /// and its own accessor table, parameterised on its own Builder type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_Instrument__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Instrument, global::galrotor.order.Instrument.Builder> internal__static_galrotor_order_Instrument__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InstrumentLegExec__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentLegExec, global::galrotor.order.InstrumentLegExec.Builder> internal__static_galrotor_order_InstrumentLegExec__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_OrderQtyData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderQtyData, global::galrotor.order.OrderQtyData.Builder> internal__static_galrotor_order_OrderQtyData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_YieldData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.YieldData, global::galrotor.order.YieldData.Builder> internal__static_galrotor_order_YieldData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UnderlyingStipulations__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UnderlyingStipulations, global::galrotor.order.UnderlyingStipulations.Builder> internal__static_galrotor_order_UnderlyingStipulations__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_RootParties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RootParties, global::galrotor.order.RootParties.Builder> internal__static_galrotor_order_RootParties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_Parties__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Parties, global::galrotor.order.Parties.Builder> internal__static_galrotor_order_Parties__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_PendingApprovalData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.PendingApprovalData, global::galrotor.order.PendingApprovalData.Builder> internal__static_galrotor_order_PendingApprovalData__FieldAccessorTable;
    /// <summary>
    /// PendingApprovalFieldValue sits right after PendingApprovalData but is a separate message
    /// with its own pair. A change to one message's schema leaves the other's descriptor and
    /// accessor table untouched.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_PendingApprovalFieldValue__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.PendingApprovalFieldValue, global::galrotor.order.PendingApprovalFieldValue.Builder> internal__static_galrotor_order_PendingApprovalFieldValue__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_PtysSubGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.PtysSubGrp, global::galrotor.order.PtysSubGrp.Builder> internal__static_galrotor_order_PtysSubGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InstrumentLeg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentLeg, global::galrotor.order.InstrumentLeg.Builder> internal__static_galrotor_order_InstrumentLeg__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_StrategyParametersGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.StrategyParametersGrp, global::galrotor.order.StrategyParametersGrp.Builder> internal__static_galrotor_order_StrategyParametersGrp__FieldAccessorTable;
    /// <summary>
    /// UserParameter and UserParameters differ only by a trailing s but are two message types. The
    /// same holds for ScoreParameter and ScoreParameters and for the two parameter pairs after
    /// them. The generic arguments on each table are the quickest way to confirm which message a
    /// field belongs to.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UserParameter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UserParameter, global::galrotor.order.UserParameter.Builder> internal__static_galrotor_order_UserParameter__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_UserParameters__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.UserParameters, global::galrotor.order.UserParameters.Builder> internal__static_galrotor_order_UserParameters__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ScoreParameter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ScoreParameter, global::galrotor.order.ScoreParameter.Builder> internal__static_galrotor_order_ScoreParameter__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ScoreParameters__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ScoreParameters, global::galrotor.order.ScoreParameters.Builder> internal__static_galrotor_order_ScoreParameters__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_TrayportParameter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.TrayportParameter, global::galrotor.order.TrayportParameter.Builder> internal__static_galrotor_order_TrayportParameter__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_TrayportParameters__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.TrayportParameters, global::galrotor.order.TrayportParameters.Builder> internal__static_galrotor_order_TrayportParameters__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_SecurityDefinitionRequestLeg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.SecurityDefinitionRequestLeg, global::galrotor.order.SecurityDefinitionRequestLeg.Builder> internal__static_galrotor_order_SecurityDefinitionRequestLeg__FieldAccessorTable;
    /// <summary>
    /// MiscFee is the singular message in the MiscFee, MiscFeesGrp and MiscFees trio. Its table's
    /// Builder argument is MiscFee.Builder, which tells it apart from the other two.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_MiscFee__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.MiscFee, global::galrotor.order.MiscFee.Builder> internal__static_galrotor_order_MiscFee__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_BasisInstrument__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.BasisInstrument, global::galrotor.order.BasisInstrument.Builder> internal__static_galrotor_order_BasisInstrument__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_QuoteSide__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.QuoteSide, global::galrotor.order.QuoteSide.Builder> internal__static_galrotor_order_QuoteSide__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_RetryInstructions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RetryInstructions, global::galrotor.order.RetryInstructions.Builder> internal__static_galrotor_order_RetryInstructions__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_InstrumentExtension__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.InstrumentExtension, global::galrotor.order.InstrumentExtension.Builder> internal__static_galrotor_order_InstrumentExtension__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_RelatedTradeGrp__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.RelatedTradeGrp, global::galrotor.order.RelatedTradeGrp.Builder> internal__static_galrotor_order_RelatedTradeGrp__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_OrderAttributes__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.OrderAttributes, global::galrotor.order.OrderAttributes.Builder> internal__static_galrotor_order_OrderAttributes__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_PriceReasonabilityInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.PriceReasonabilityInfo, global::galrotor.order.PriceReasonabilityInfo.Builder> internal__static_galrotor_order_PriceReasonabilityInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_AllocationInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.AllocationInfo, global::galrotor.order.AllocationInfo.Builder> internal__static_galrotor_order_AllocationInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ReleaseInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ReleaseInfo, global::galrotor.order.ReleaseInfo.Builder> internal__static_galrotor_order_ReleaseInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_ManualLegFillInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.ManualLegFillInfo, global::galrotor.order.ManualLegFillInfo.Builder> internal__static_galrotor_order_ManualLegFillInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_EchoClientData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.EchoClientData, global::galrotor.order.EchoClientData.Builder> internal__static_galrotor_order_EchoClientData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_FillReleaseInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.FillReleaseInfo, global::galrotor.order.FillReleaseInfo.Builder> internal__static_galrotor_order_FillReleaseInfo__FieldAccessorTable;
    /// <summary>
    /// AllocOrders, AllocationInfo and Allocs are three separate messages with similar names, each
    /// with its own pair. They are declared at different points in this region.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_AllocOrders__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.AllocOrders, global::galrotor.order.AllocOrders.Builder> internal__static_galrotor_order_AllocOrders__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_MiscFees__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.MiscFees, global::galrotor.order.MiscFees.Builder> internal__static_galrotor_order_MiscFees__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_galrotor_order_Allocs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Allocs, global::galrotor.order.Allocs.Builder> internal__static_galrotor_order_Allocs__FieldAccessorTable;
    /// <summary>
    /// Execs is the last pair, which brings the total to 81 descriptor fields and 81 accessor-table
    /// fields, one of each per message. Adding a message to the package means adding both fields
    /// with the same naming pattern and the matching message and Builder type arguments.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_galrotor_order_Execs__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::galrotor.order.Execs, global::galrotor.order.Execs.Builder> internal__static_galrotor_order_Execs__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the package-level FileDescriptor. In the library, a FileDescriptor lists the file's
    /// top-level message types through MessageTypes, so it is the entry point for looking up schema
    /// information by position or by name. The property has no setter, so code outside this class
    /// cannot replace the value through it.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the stored reference as it is, with no lazy initialisation and no side effects. A
      // read made before the field has been assigned returns null rather than throwing, so a
      // caller that dereferences the result at that point gets a NullReferenceException.
      get { return descriptor; }
    }
    /// <summary>
    /// Being private means only code inside this class can assign the field, and the public
    /// property above is the only way to read it from outside. It is static and not readonly, so
    /// one reference is shared by the whole process and can be set after the type loads.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
  }
  #endregion
}

#pragma warning restore 1591, 0612
#endregion
