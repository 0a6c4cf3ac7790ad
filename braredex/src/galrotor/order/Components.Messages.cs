#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InstrumentParties : pb::GeneratedMessage<InstrumentParties, InstrumentParties.Builder> {
    private InstrumentParties() { }
    private static readonly InstrumentParties defaultInstance = new InstrumentParties().MakeReadOnly();
    public static InstrumentParties DefaultInstance {
      get { return defaultInstance; }
    }
    public override InstrumentParties DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InstrumentParties ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentParties__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InstrumentParties, InstrumentParties.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentParties__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InstrumentParties MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InstrumentParties prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InstrumentParties, InstrumentParties.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InstrumentParties cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InstrumentParties result;
        private InstrumentParties PrepareBuilder() {
          if (resultIsReadOnly) {
            InstrumentParties original = result;
            result = new InstrumentParties();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InstrumentParties MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InstrumentParties DefaultInstanceForType {
          get { return InstrumentParties.DefaultInstance; }
        }
        public override InstrumentParties BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InstrumentParties other) {
          if (other == InstrumentParties.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FillsGrp : pb::GeneratedMessage<FillsGrp, FillsGrp.Builder> {
    private FillsGrp() { }
    private static readonly FillsGrp defaultInstance = new FillsGrp().MakeReadOnly();
    public static FillsGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override FillsGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override FillsGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_FillsGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<FillsGrp, FillsGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_FillsGrp__FieldAccessorTable; }
    }
    public const int FillExecIdFieldNumber = 1363;
    private bool hasFillExecId;
    private string fillExecId_ = "";
    public bool HasFillExecId {
      get { return hasFillExecId; }
    }
    public string FillExecId {
      get { return fillExecId_; }
    }
    public const int FillPxFieldNumber = 1364;
    private bool hasFillPx;
    private double fillPx_ = 0D;
    public bool HasFillPx {
      get { return hasFillPx; }
    }
    public double FillPx {
      get { return fillPx_; }
    }
    public const int FillQtyFieldNumber = 1365;
    private bool hasFillQty;
    private double fillQty_ = 0D;
    public bool HasFillQty {
      get { return hasFillQty; }
    }
    public double FillQty {
      get { return fillQty_; }
    }
    public const int FillLiquidityIndFieldNumber = 1443;
    private bool hasFillLiquidityInd;
    private int fillLiquidityInd_ = 0;
    public bool HasFillLiquidityInd {
      get { return hasFillLiquidityInd; }
    }
    public int FillLiquidityInd {
      get { return fillLiquidityInd_; }
    }
    public const int FillTradingVenueTradeIdCodeFieldNumber = 1444;
    private bool hasFillTradingVenueTradeIdCode;
    private string fillTradingVenueTradeIdCode_ = "";
    public bool HasFillTradingVenueTradeIdCode {
      get { return hasFillTradingVenueTradeIdCode; }
    }
    public string FillTradingVenueTradeIdCode {
      get { return fillTradingVenueTradeIdCode_; }
    }
    public const int FillUniqueExecIdFieldNumber = 1445;
    private bool hasFillUniqueExecId;
    private string fillUniqueExecId_ = "";
    public bool HasFillUniqueExecId {
      get { return hasFillUniqueExecId; }
    }
    public string FillUniqueExecId {
      get { return fillUniqueExecId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasFillExecId) {
          output.WriteString(1363, "fill_exec_id", FillExecId);
        }
        if (hasFillPx) {
          output.WriteDouble(1364, "fill_px", FillPx);
        }
        if (hasFillQty) {
          output.WriteDouble(1365, "fill_qty", FillQty);
        }
        if (hasFillLiquidityInd) {
          output.WriteInt32(1443, "fill_liquidity_ind", FillLiquidityInd);
        }
        if (hasFillTradingVenueTradeIdCode) {
          output.WriteString(1444, "fill_trading_venue_trade_id_code", FillTradingVenueTradeIdCode);
        }
        if (hasFillUniqueExecId) {
          output.WriteString(1445, "fill_unique_exec_id", FillUniqueExecId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasFillExecId) {
              size += pb::CodedOutputStream.ComputeStringSize(1363, FillExecId);
            }
            if (hasFillPx) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1364, FillPx);
            }
            if (hasFillQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1365, FillQty);
            }
            if (hasFillLiquidityInd) {
              size += pb::CodedOutputStream.ComputeInt32Size(1443, FillLiquidityInd);
            }
            if (hasFillTradingVenueTradeIdCode) {
              size += pb::CodedOutputStream.ComputeStringSize(1444, FillTradingVenueTradeIdCode);
            }
            if (hasFillUniqueExecId) {
              size += pb::CodedOutputStream.ComputeStringSize(1445, FillUniqueExecId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private FillsGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FillsGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FillsGrp, FillsGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(FillsGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private FillsGrp result;
        private FillsGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            FillsGrp original = result;
            result = new FillsGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override FillsGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override FillsGrp DefaultInstanceForType {
          get { return FillsGrp.DefaultInstance; }
        }
        public override FillsGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(FillsGrp other) {
          if (other == FillsGrp.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasFillExecId) {
            FillExecId = other.FillExecId;
          }
          if (other.HasFillPx) {
            FillPx = other.FillPx;
          }
          if (other.HasFillQty) {
            FillQty = other.FillQty;
          }
          if (other.HasFillLiquidityInd) {
            FillLiquidityInd = other.FillLiquidityInd;
          }
          if (other.HasFillTradingVenueTradeIdCode) {
            FillTradingVenueTradeIdCode = other.FillTradingVenueTradeIdCode;
          }
          if (other.HasFillUniqueExecId) {
            FillUniqueExecId = other.FillUniqueExecId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10906: {
              result.hasFillExecId = input.ReadString(ref result.fillExecId_);
              break;
            }
            case 10913: {
              result.hasFillPx = input.ReadDouble(ref result.fillPx_);
              break;
            }
            case 10921: {
              result.hasFillQty = input.ReadDouble(ref result.fillQty_);
              break;
            }
            case 11544: {
              result.hasFillLiquidityInd = input.ReadInt32(ref result.fillLiquidityInd_);
              break;
            }
            case 11554: {
              result.hasFillTradingVenueTradeIdCode = input.ReadString(ref result.fillTradingVenueTradeIdCode_);
              break;
            }
            case 11562: {
              result.hasFillUniqueExecId = input.ReadString(ref result.fillUniqueExecId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasFillExecId {
          get { return result.hasFillExecId; }
        }
        public string FillExecId {
          get { return result.FillExecId; }
          set { SetFillExecId(value); }
        }
        public Builder SetFillExecId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFillExecId = true;
          result.fillExecId_ = value;
          return this;
        }
        public Builder ClearFillExecId() {
          PrepareBuilder();
          result.hasFillExecId = false;
          result.fillExecId_ = "";
          return this;
        }
        public bool HasFillPx {
          get { return result.hasFillPx; }
        }
        public double FillPx {
          get { return result.FillPx; }
          set { SetFillPx(value); }
        }
        public Builder SetFillPx(double value) {
          PrepareBuilder();
          result.hasFillPx = true;
          result.fillPx_ = value;
          return this;
        }
        public Builder ClearFillPx() {
          PrepareBuilder();
          result.hasFillPx = false;
          result.fillPx_ = 0D;
          return this;
        }
        public bool HasFillQty {
          get { return result.hasFillQty; }
        }
        public double FillQty {
          get { return result.FillQty; }
          set { SetFillQty(value); }
        }
        public Builder SetFillQty(double value) {
          PrepareBuilder();
          result.hasFillQty = true;
          result.fillQty_ = value;
          return this;
        }
        public Builder ClearFillQty() {
          PrepareBuilder();
          result.hasFillQty = false;
          result.fillQty_ = 0D;
          return this;
        }
        public bool HasFillLiquidityInd {
          get { return result.hasFillLiquidityInd; }
        }
        public int FillLiquidityInd {
          get { return result.FillLiquidityInd; }
          set { SetFillLiquidityInd(value); }
        }
        public Builder SetFillLiquidityInd(int value) {
          PrepareBuilder();
          result.hasFillLiquidityInd = true;
          result.fillLiquidityInd_ = value;
          return this;
        }
        public Builder ClearFillLiquidityInd() {
          PrepareBuilder();
          result.hasFillLiquidityInd = false;
          result.fillLiquidityInd_ = 0;
          return this;
        }
        public bool HasFillTradingVenueTradeIdCode {
          get { return result.hasFillTradingVenueTradeIdCode; }
        }
        public string FillTradingVenueTradeIdCode {
          get { return result.FillTradingVenueTradeIdCode; }
          set { SetFillTradingVenueTradeIdCode(value); }
        }
        public Builder SetFillTradingVenueTradeIdCode(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFillTradingVenueTradeIdCode = true;
          result.fillTradingVenueTradeIdCode_ = value;
          return this;
        }
        public Builder ClearFillTradingVenueTradeIdCode() {
          PrepareBuilder();
          result.hasFillTradingVenueTradeIdCode = false;
          result.fillTradingVenueTradeIdCode_ = "";
          return this;
        }
        public bool HasFillUniqueExecId {
          get { return result.hasFillUniqueExecId; }
        }
        public string FillUniqueExecId {
          get { return result.FillUniqueExecId; }
          set { SetFillUniqueExecId(value); }
        }
        public Builder SetFillUniqueExecId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFillUniqueExecId = true;
          result.fillUniqueExecId_ = value;
          return this;
        }
        public Builder ClearFillUniqueExecId() {
          PrepareBuilder();
          result.hasFillUniqueExecId = false;
          result.fillUniqueExecId_ = "";
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NestedParties : pb::GeneratedMessage<NestedParties, NestedParties.Builder> {
    private NestedParties() { }
    private static readonly NestedParties defaultInstance = new NestedParties().MakeReadOnly();
    public static NestedParties DefaultInstance {
      get { return defaultInstance; }
    }
    public override NestedParties DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NestedParties ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NestedParties, NestedParties.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NestedParties MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NestedParties prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NestedParties, NestedParties.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NestedParties cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NestedParties result;
        private NestedParties PrepareBuilder() {
          if (resultIsReadOnly) {
            NestedParties original = result;
            result = new NestedParties();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NestedParties MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NestedParties DefaultInstanceForType {
          get { return NestedParties.DefaultInstance; }
        }
        public override NestedParties BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NestedParties other) {
          if (other == NestedParties.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LegStipulations : pb::GeneratedMessage<LegStipulations, LegStipulations.Builder> {
    private LegStipulations() { }
    private static readonly LegStipulations defaultInstance = new LegStipulations().MakeReadOnly();
    public static LegStipulations DefaultInstance {
      get { return defaultInstance; }
    }
    public override LegStipulations DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LegStipulations ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_LegStipulations__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<LegStipulations, LegStipulations.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_LegStipulations__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private LegStipulations MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LegStipulations prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LegStipulations, LegStipulations.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(LegStipulations cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private LegStipulations result;
        private LegStipulations PrepareBuilder() {
          if (resultIsReadOnly) {
            LegStipulations original = result;
            result = new LegStipulations();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override LegStipulations MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override LegStipulations DefaultInstanceForType {
          get { return LegStipulations.DefaultInstance; }
        }
        public override LegStipulations BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(LegStipulations other) {
          if (other == LegStipulations.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UndInstrmtGrp : pb::GeneratedMessage<UndInstrmtGrp, UndInstrmtGrp.Builder> {
    private UndInstrmtGrp() { }
    private static readonly UndInstrmtGrp defaultInstance = new UndInstrmtGrp().MakeReadOnly();
    public static UndInstrmtGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override UndInstrmtGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UndInstrmtGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndInstrmtGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UndInstrmtGrp, UndInstrmtGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndInstrmtGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UndInstrmtGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UndInstrmtGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UndInstrmtGrp, UndInstrmtGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UndInstrmtGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UndInstrmtGrp result;
        private UndInstrmtGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            UndInstrmtGrp original = result;
            result = new UndInstrmtGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UndInstrmtGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UndInstrmtGrp DefaultInstanceForType {
          get { return UndInstrmtGrp.DefaultInstance; }
        }
        public override UndInstrmtGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UndInstrmtGrp other) {
          if (other == UndInstrmtGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NstdPtys4SubGrp : pb::GeneratedMessage<NstdPtys4SubGrp, NstdPtys4SubGrp.Builder> {
    private NstdPtys4SubGrp() { }
    private static readonly NstdPtys4SubGrp defaultInstance = new NstdPtys4SubGrp().MakeReadOnly();
    public static NstdPtys4SubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override NstdPtys4SubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NstdPtys4SubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtys4SubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NstdPtys4SubGrp, NstdPtys4SubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtys4SubGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NstdPtys4SubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NstdPtys4SubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NstdPtys4SubGrp, NstdPtys4SubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NstdPtys4SubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NstdPtys4SubGrp result;
        private NstdPtys4SubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            NstdPtys4SubGrp original = result;
            result = new NstdPtys4SubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NstdPtys4SubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NstdPtys4SubGrp DefaultInstanceForType {
          get { return NstdPtys4SubGrp.DefaultInstance; }
        }
        public override NstdPtys4SubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NstdPtys4SubGrp other) {
          if (other == NstdPtys4SubGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PegInstructions : pb::GeneratedMessage<PegInstructions, PegInstructions.Builder> {
    private PegInstructions() { }
    private static readonly PegInstructions defaultInstance = new PegInstructions().MakeReadOnly();
    public static PegInstructions DefaultInstance {
      get { return defaultInstance; }
    }
    public override PegInstructions DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PegInstructions ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PegInstructions__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<PegInstructions, PegInstructions.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PegInstructions__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private PegInstructions MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PegInstructions prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PegInstructions, PegInstructions.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(PegInstructions cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private PegInstructions result;
        private PegInstructions PrepareBuilder() {
          if (resultIsReadOnly) {
            PegInstructions original = result;
            result = new PegInstructions();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override PegInstructions MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override PegInstructions DefaultInstanceForType {
          get { return PegInstructions.DefaultInstance; }
        }
        public override PegInstructions BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(PegInstructions other) {
          if (other == PegInstructions.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NstdPtysSubGrp : pb::GeneratedMessage<NstdPtysSubGrp, NstdPtysSubGrp.Builder> {
    private NstdPtysSubGrp() { }
    private static readonly NstdPtysSubGrp defaultInstance = new NstdPtysSubGrp().MakeReadOnly();
    public static NstdPtysSubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override NstdPtysSubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NstdPtysSubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtysSubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NstdPtysSubGrp, NstdPtysSubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtysSubGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NstdPtysSubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NstdPtysSubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NstdPtysSubGrp, NstdPtysSubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NstdPtysSubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NstdPtysSubGrp result;
        private NstdPtysSubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            NstdPtysSubGrp original = result;
            result = new NstdPtysSubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NstdPtysSubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NstdPtysSubGrp DefaultInstanceForType {
          get { return NstdPtysSubGrp.DefaultInstance; }
        }
        public override NstdPtysSubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NstdPtysSubGrp other) {
          if (other == NstdPtysSubGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DiscretionInstructions : pb::GeneratedMessage<DiscretionInstructions, DiscretionInstructions.Builder> {
    private DiscretionInstructions() { }
    private static readonly DiscretionInstructions defaultInstance = new DiscretionInstructions().MakeReadOnly();
    public static DiscretionInstructions DefaultInstance {
      get { return defaultInstance; }
    }
    public override DiscretionInstructions DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override DiscretionInstructions ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_DiscretionInstructions__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<DiscretionInstructions, DiscretionInstructions.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_DiscretionInstructions__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private DiscretionInstructions MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DiscretionInstructions prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DiscretionInstructions, DiscretionInstructions.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(DiscretionInstructions cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private DiscretionInstructions result;
        private DiscretionInstructions PrepareBuilder() {
          if (resultIsReadOnly) {
            DiscretionInstructions original = result;
            result = new DiscretionInstructions();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override DiscretionInstructions MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override DiscretionInstructions DefaultInstanceForType {
          get { return DiscretionInstructions.DefaultInstance; }
        }
        public override DiscretionInstructions BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(DiscretionInstructions other) {
          if (other == DiscretionInstructions.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class DisplayInstruction : pb::GeneratedMessage<DisplayInstruction, DisplayInstruction.Builder> {
    private DisplayInstruction() { }
    private static readonly DisplayInstruction defaultInstance = new DisplayInstruction().MakeReadOnly();
    public static DisplayInstruction DefaultInstance {
      get { return defaultInstance; }
    }
    public override DisplayInstruction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override DisplayInstruction ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_DisplayInstruction__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<DisplayInstruction, DisplayInstruction.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_DisplayInstruction__FieldAccessorTable; }
    }
    public const int RefreshQtyFieldNumber = 1088;
    private bool hasRefreshQty;
    private double refreshQty_ = 0D;
    public bool HasRefreshQty {
      get { return hasRefreshQty; }
    }
    public double RefreshQty {
      get { return refreshQty_; }
    }
    public const int DisplayQtyFieldNumber = 1138;
    private bool hasDisplayQty;
    private double displayQty_ = 0D;
    public bool HasDisplayQty {
      get { return hasDisplayQty; }
    }
    public double DisplayQty {
      get { return displayQty_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasRefreshQty) {
          output.WriteDouble(1088, "refresh_qty", RefreshQty);
        }
        if (hasDisplayQty) {
          output.WriteDouble(1138, "display_qty", DisplayQty);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasRefreshQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1088, RefreshQty);
            }
            if (hasDisplayQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1138, DisplayQty);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private DisplayInstruction MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(DisplayInstruction prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<DisplayInstruction, DisplayInstruction.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(DisplayInstruction cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private DisplayInstruction result;
        private DisplayInstruction PrepareBuilder() {
          if (resultIsReadOnly) {
            DisplayInstruction original = result;
            result = new DisplayInstruction();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override DisplayInstruction MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override DisplayInstruction DefaultInstanceForType {
          get { return DisplayInstruction.DefaultInstance; }
        }
        public override DisplayInstruction BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(DisplayInstruction other) {
          if (other == DisplayInstruction.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasRefreshQty) {
            RefreshQty = other.RefreshQty;
          }
          if (other.HasDisplayQty) {
            DisplayQty = other.DisplayQty;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8705: {
              result.hasRefreshQty = input.ReadDouble(ref result.refreshQty_);
              break;
            }
            case 9105: {
              result.hasDisplayQty = input.ReadDouble(ref result.displayQty_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasRefreshQty {
          get { return result.hasRefreshQty; }
        }
        public double RefreshQty {
          get { return result.RefreshQty; }
          set { SetRefreshQty(value); }
        }
        public Builder SetRefreshQty(double value) {
          PrepareBuilder();
          result.hasRefreshQty = true;
          result.refreshQty_ = value;
          return this;
        }
        public Builder ClearRefreshQty() {
          PrepareBuilder();
          result.hasRefreshQty = false;
          result.refreshQty_ = 0D;
          return this;
        }
        public bool HasDisplayQty {
          get { return result.hasDisplayQty; }
        }
        public double DisplayQty {
          get { return result.DisplayQty; }
          set { SetDisplayQty(value); }
        }
        public Builder SetDisplayQty(double value) {
          PrepareBuilder();
          result.hasDisplayQty = true;
          result.displayQty_ = value;
          return this;
        }
        public Builder ClearDisplayQty() {
          PrepareBuilder();
          result.hasDisplayQty = false;
          result.displayQty_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CommissionData : pb::GeneratedMessage<CommissionData, CommissionData.Builder> {
    private CommissionData() { }
    private static readonly CommissionData defaultInstance = new CommissionData().MakeReadOnly();
    public static CommissionData DefaultInstance {
      get { return defaultInstance; }
    }
    public override CommissionData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override CommissionData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_CommissionData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<CommissionData, CommissionData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_CommissionData__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private CommissionData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CommissionData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<CommissionData, CommissionData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(CommissionData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private CommissionData result;
        private CommissionData PrepareBuilder() {
          if (resultIsReadOnly) {
            CommissionData original = result;
            result = new CommissionData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override CommissionData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override CommissionData DefaultInstanceForType {
          get { return CommissionData.DefaultInstance; }
        }
        public override CommissionData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(CommissionData other) {
          if (other == CommissionData.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TrdgSesGrp : pb::GeneratedMessage<TrdgSesGrp, TrdgSesGrp.Builder> {
    private TrdgSesGrp() { }
    private static readonly TrdgSesGrp defaultInstance = new TrdgSesGrp().MakeReadOnly();
    public static TrdgSesGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override TrdgSesGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TrdgSesGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrdgSesGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<TrdgSesGrp, TrdgSesGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrdgSesGrp__FieldAccessorTable; }
    }
    public const int TradingSessionSubIdFieldNumber = 625;
    private bool hasTradingSessionSubId;
    private global::galrotor.order.enums.TradingSessionSubID tradingSessionSubId_ = global::galrotor.order.enums.TradingSessionSubID.TRADING_SESSION_SUB_ID_NONE;
    public bool HasTradingSessionSubId {
      get { return hasTradingSessionSubId; }
    }
    public global::galrotor.order.enums.TradingSessionSubID TradingSessionSubId {
      get { return tradingSessionSubId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasTradingSessionSubId) {
          output.WriteEnum(625, "trading_session_sub_id", (int) TradingSessionSubId, TradingSessionSubId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasTradingSessionSubId) {
              size += pb::CodedOutputStream.ComputeEnumSize(625, (int) TradingSessionSubId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private TrdgSesGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TrdgSesGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TrdgSesGrp, TrdgSesGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(TrdgSesGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private TrdgSesGrp result;
        private TrdgSesGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            TrdgSesGrp original = result;
            result = new TrdgSesGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override TrdgSesGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override TrdgSesGrp DefaultInstanceForType {
          get { return TrdgSesGrp.DefaultInstance; }
        }
        public override TrdgSesGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(TrdgSesGrp other) {
          if (other == TrdgSesGrp.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasTradingSessionSubId) {
            TradingSessionSubId = other.TradingSessionSubId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 5000: {
              object unknown;
              if(input.ReadEnum(ref result.tradingSessionSubId_, out unknown)) {
                result.hasTradingSessionSubId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(625, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasTradingSessionSubId {
          get { return result.hasTradingSessionSubId; }
        }
        public global::galrotor.order.enums.TradingSessionSubID TradingSessionSubId {
          get { return result.TradingSessionSubId; }
          set { SetTradingSessionSubId(value); }
        }
        public Builder SetTradingSessionSubId(global::galrotor.order.enums.TradingSessionSubID value) {
          PrepareBuilder();
          result.hasTradingSessionSubId = true;
          result.tradingSessionSubId_ = value;
          return this;
        }
        public Builder ClearTradingSessionSubId() {
          PrepareBuilder();
          result.hasTradingSessionSubId = false;
          result.tradingSessionSubId_ = global::galrotor.order.enums.TradingSessionSubID.TRADING_SESSION_SUB_ID_NONE;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ComplexEvents : pb::GeneratedMessage<ComplexEvents, ComplexEvents.Builder> {
    private ComplexEvents() { }
    private static readonly ComplexEvents defaultInstance = new ComplexEvents().MakeReadOnly();
    public static ComplexEvents DefaultInstance {
      get { return defaultInstance; }
    }
    public override ComplexEvents DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ComplexEvents ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ComplexEvents__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ComplexEvents, ComplexEvents.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ComplexEvents__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ComplexEvents MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ComplexEvents prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ComplexEvents, ComplexEvents.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ComplexEvents cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ComplexEvents result;
        private ComplexEvents PrepareBuilder() {
          if (resultIsReadOnly) {
            ComplexEvents original = result;
            result = new ComplexEvents();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ComplexEvents MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ComplexEvents DefaultInstanceForType {
          get { return ComplexEvents.DefaultInstance; }
        }
        public override ComplexEvents BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ComplexEvents other) {
          if (other == ComplexEvents.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MiscFeesGrp : pb::GeneratedMessage<MiscFeesGrp, MiscFeesGrp.Builder> {
    private MiscFeesGrp() { }
    private static readonly MiscFeesGrp defaultInstance = new MiscFeesGrp().MakeReadOnly();
    public static MiscFeesGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override MiscFeesGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MiscFeesGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_MiscFeesGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<MiscFeesGrp, MiscFeesGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_MiscFeesGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private MiscFeesGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MiscFeesGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<MiscFeesGrp, MiscFeesGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(MiscFeesGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private MiscFeesGrp result;
        private MiscFeesGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            MiscFeesGrp original = result;
            result = new MiscFeesGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override MiscFeesGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override MiscFeesGrp DefaultInstanceForType {
          get { return MiscFeesGrp.DefaultInstance; }
        }
        public override MiscFeesGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(MiscFeesGrp other) {
          if (other == MiscFeesGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UndSecAltIDGrp : pb::GeneratedMessage<UndSecAltIDGrp, UndSecAltIDGrp.Builder> {
    private UndSecAltIDGrp() { }
    private static readonly UndSecAltIDGrp defaultInstance = new UndSecAltIDGrp().MakeReadOnly();
    public static UndSecAltIDGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override UndSecAltIDGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UndSecAltIDGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndSecAltIDGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UndSecAltIDGrp, UndSecAltIDGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndSecAltIDGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UndSecAltIDGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UndSecAltIDGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UndSecAltIDGrp, UndSecAltIDGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UndSecAltIDGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UndSecAltIDGrp result;
        private UndSecAltIDGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            UndSecAltIDGrp original = result;
            result = new UndSecAltIDGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UndSecAltIDGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UndSecAltIDGrp DefaultInstanceForType {
          get { return UndSecAltIDGrp.DefaultInstance; }
        }
        public override UndSecAltIDGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UndSecAltIDGrp other) {
          if (other == UndSecAltIDGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UndlyInstrumentParties : pb::GeneratedMessage<UndlyInstrumentParties, UndlyInstrumentParties.Builder> {
    private UndlyInstrumentParties() { }
    private static readonly UndlyInstrumentParties defaultInstance = new UndlyInstrumentParties().MakeReadOnly();
    public static UndlyInstrumentParties DefaultInstance {
      get { return defaultInstance; }
    }
    public override UndlyInstrumentParties DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UndlyInstrumentParties ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndlyInstrumentParties__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UndlyInstrumentParties, UndlyInstrumentParties.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndlyInstrumentParties__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UndlyInstrumentParties MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UndlyInstrumentParties prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UndlyInstrumentParties, UndlyInstrumentParties.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UndlyInstrumentParties cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UndlyInstrumentParties result;
        private UndlyInstrumentParties PrepareBuilder() {
          if (resultIsReadOnly) {
            UndlyInstrumentParties original = result;
            result = new UndlyInstrumentParties();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UndlyInstrumentParties MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UndlyInstrumentParties DefaultInstanceForType {
          get { return UndlyInstrumentParties.DefaultInstance; }
        }
        public override UndlyInstrumentParties BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UndlyInstrumentParties other) {
          if (other == UndlyInstrumentParties.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ComplexEventDates : pb::GeneratedMessage<ComplexEventDates, ComplexEventDates.Builder> {
    private ComplexEventDates() { }
    private static readonly ComplexEventDates defaultInstance = new ComplexEventDates().MakeReadOnly();
    public static ComplexEventDates DefaultInstance {
      get { return defaultInstance; }
    }
    public override ComplexEventDates DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ComplexEventDates ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ComplexEventDates__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ComplexEventDates, ComplexEventDates.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ComplexEventDates__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ComplexEventDates MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ComplexEventDates prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ComplexEventDates, ComplexEventDates.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ComplexEventDates cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ComplexEventDates result;
        private ComplexEventDates PrepareBuilder() {
          if (resultIsReadOnly) {
            ComplexEventDates original = result;
            result = new ComplexEventDates();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ComplexEventDates MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ComplexEventDates DefaultInstanceForType {
          get { return ComplexEventDates.DefaultInstance; }
        }
        public override ComplexEventDates BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ComplexEventDates other) {
          if (other == ComplexEventDates.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FinancingDetails : pb::GeneratedMessage<FinancingDetails, FinancingDetails.Builder> {
    private FinancingDetails() { }
    private static readonly FinancingDetails defaultInstance = new FinancingDetails().MakeReadOnly();
    public static FinancingDetails DefaultInstance {
      get { return defaultInstance; }
    }
    public override FinancingDetails DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override FinancingDetails ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_FinancingDetails__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<FinancingDetails, FinancingDetails.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_FinancingDetails__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private FinancingDetails MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FinancingDetails prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FinancingDetails, FinancingDetails.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(FinancingDetails cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private FinancingDetails result;
        private FinancingDetails PrepareBuilder() {
          if (resultIsReadOnly) {
            FinancingDetails original = result;
            result = new FinancingDetails();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override FinancingDetails MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override FinancingDetails DefaultInstanceForType {
          get { return FinancingDetails.DefaultInstance; }
        }
        public override FinancingDetails BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(FinancingDetails other) {
          if (other == FinancingDetails.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PreAllocGrp : pb::GeneratedMessage<PreAllocGrp, PreAllocGrp.Builder> {
    private PreAllocGrp() { }
    private static readonly PreAllocGrp defaultInstance = new PreAllocGrp().MakeReadOnly();
    public static PreAllocGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override PreAllocGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PreAllocGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PreAllocGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<PreAllocGrp, PreAllocGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PreAllocGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private PreAllocGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PreAllocGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PreAllocGrp, PreAllocGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(PreAllocGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private PreAllocGrp result;
        private PreAllocGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            PreAllocGrp original = result;
            result = new PreAllocGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override PreAllocGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override PreAllocGrp DefaultInstanceForType {
          get { return PreAllocGrp.DefaultInstance; }
        }
        public override PreAllocGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(PreAllocGrp other) {
          if (other == PreAllocGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SpreadOrBenchmarkCurveData : pb::GeneratedMessage<SpreadOrBenchmarkCurveData, SpreadOrBenchmarkCurveData.Builder> {
    private SpreadOrBenchmarkCurveData() { }
    private static readonly SpreadOrBenchmarkCurveData defaultInstance = new SpreadOrBenchmarkCurveData().MakeReadOnly();
    public static SpreadOrBenchmarkCurveData DefaultInstance {
      get { return defaultInstance; }
    }
    public override SpreadOrBenchmarkCurveData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SpreadOrBenchmarkCurveData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SpreadOrBenchmarkCurveData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<SpreadOrBenchmarkCurveData, SpreadOrBenchmarkCurveData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SpreadOrBenchmarkCurveData__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private SpreadOrBenchmarkCurveData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SpreadOrBenchmarkCurveData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SpreadOrBenchmarkCurveData, SpreadOrBenchmarkCurveData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(SpreadOrBenchmarkCurveData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private SpreadOrBenchmarkCurveData result;
        private SpreadOrBenchmarkCurveData PrepareBuilder() {
          if (resultIsReadOnly) {
            SpreadOrBenchmarkCurveData original = result;
            result = new SpreadOrBenchmarkCurveData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override SpreadOrBenchmarkCurveData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override SpreadOrBenchmarkCurveData DefaultInstanceForType {
          get { return SpreadOrBenchmarkCurveData.DefaultInstance; }
        }
        public override SpreadOrBenchmarkCurveData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(SpreadOrBenchmarkCurveData other) {
          if (other == SpreadOrBenchmarkCurveData.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NstdPtys2SubGrp : pb::GeneratedMessage<NstdPtys2SubGrp, NstdPtys2SubGrp.Builder> {
    private NstdPtys2SubGrp() { }
    private static readonly NstdPtys2SubGrp defaultInstance = new NstdPtys2SubGrp().MakeReadOnly();
    public static NstdPtys2SubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override NstdPtys2SubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NstdPtys2SubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtys2SubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NstdPtys2SubGrp, NstdPtys2SubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtys2SubGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NstdPtys2SubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NstdPtys2SubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NstdPtys2SubGrp, NstdPtys2SubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NstdPtys2SubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NstdPtys2SubGrp result;
        private NstdPtys2SubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            NstdPtys2SubGrp original = result;
            result = new NstdPtys2SubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NstdPtys2SubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NstdPtys2SubGrp DefaultInstanceForType {
          get { return NstdPtys2SubGrp.DefaultInstance; }
        }
        public override NstdPtys2SubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NstdPtys2SubGrp other) {
          if (other == NstdPtys2SubGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NstdPtys3SubGrp : pb::GeneratedMessage<NstdPtys3SubGrp, NstdPtys3SubGrp.Builder> {
    private NstdPtys3SubGrp() { }
    private static readonly NstdPtys3SubGrp defaultInstance = new NstdPtys3SubGrp().MakeReadOnly();
    public static NstdPtys3SubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override NstdPtys3SubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NstdPtys3SubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtys3SubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NstdPtys3SubGrp, NstdPtys3SubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NstdPtys3SubGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NstdPtys3SubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NstdPtys3SubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NstdPtys3SubGrp, NstdPtys3SubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NstdPtys3SubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NstdPtys3SubGrp result;
        private NstdPtys3SubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            NstdPtys3SubGrp original = result;
            result = new NstdPtys3SubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NstdPtys3SubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NstdPtys3SubGrp DefaultInstanceForType {
          get { return NstdPtys3SubGrp.DefaultInstance; }
        }
        public override NstdPtys3SubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NstdPtys3SubGrp other) {
          if (other == NstdPtys3SubGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ApplicationSequenceControl : pb::GeneratedMessage<ApplicationSequenceControl, ApplicationSequenceControl.Builder> {
    private ApplicationSequenceControl() { }
    private static readonly ApplicationSequenceControl defaultInstance = new ApplicationSequenceControl().MakeReadOnly();
    public static ApplicationSequenceControl DefaultInstance {
      get { return defaultInstance; }
    }
    public override ApplicationSequenceControl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ApplicationSequenceControl ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ApplicationSequenceControl__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ApplicationSequenceControl, ApplicationSequenceControl.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ApplicationSequenceControl__FieldAccessorTable; }
    }
    public const int ApplIdFieldNumber = 1180;
    private bool hasApplId;
    private global::galrotor.order.Uuid applId_;
    public bool HasApplId {
      get { return hasApplId; }
    }
    public global::galrotor.order.Uuid ApplId {
      get { return applId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasApplId) {
          output.WriteMessage(1180, "appl_id", ApplId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasApplId) {
              size += pb::CodedOutputStream.ComputeMessageSize(1180, ApplId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ApplicationSequenceControl MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ApplicationSequenceControl prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ApplicationSequenceControl, ApplicationSequenceControl.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ApplicationSequenceControl cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ApplicationSequenceControl result;
        private ApplicationSequenceControl PrepareBuilder() {
          if (resultIsReadOnly) {
            ApplicationSequenceControl original = result;
            result = new ApplicationSequenceControl();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ApplicationSequenceControl MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ApplicationSequenceControl DefaultInstanceForType {
          get { return ApplicationSequenceControl.DefaultInstance; }
        }
        public override ApplicationSequenceControl BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ApplicationSequenceControl other) {
          if (other == ApplicationSequenceControl.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasApplId) {
            MergeApplId(other.ApplId);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 9442: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasApplId) {
                subBuilder.MergeFrom(ApplId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ApplId = subBuilder.BuildPartial();
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasApplId {
          get { return result.hasApplId; }
        }
        public global::galrotor.order.Uuid ApplId {
          get { return result.ApplId; }
          set { SetApplId(value); }
        }
        public Builder SetApplId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasApplId = true;
          result.applId_ = value;
          return this;
        }
        public Builder SetApplId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasApplId = true;
          result.applId_ = builderForValue.Build();
          return this;
        }
        public Builder MergeApplId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasApplId &&
              result.applId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.applId_ = global::galrotor.order.Uuid.CreateBuilder(result.applId_).MergeFrom(value).BuildPartial();
          } else {
            result.applId_ = value;
          }
          result.hasApplId = true;
          return this;
        }
        public Builder ClearApplId() {
          PrepareBuilder();
          result.hasApplId = false;
          result.applId_ = null;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UndlyInstrumentPtysSubGrp : pb::GeneratedMessage<UndlyInstrumentPtysSubGrp, UndlyInstrumentPtysSubGrp.Builder> {
    private UndlyInstrumentPtysSubGrp() { }
    private static readonly UndlyInstrumentPtysSubGrp defaultInstance = new UndlyInstrumentPtysSubGrp().MakeReadOnly();
    public static UndlyInstrumentPtysSubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override UndlyInstrumentPtysSubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UndlyInstrumentPtysSubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UndlyInstrumentPtysSubGrp, UndlyInstrumentPtysSubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UndlyInstrumentPtysSubGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UndlyInstrumentPtysSubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UndlyInstrumentPtysSubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UndlyInstrumentPtysSubGrp, UndlyInstrumentPtysSubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UndlyInstrumentPtysSubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UndlyInstrumentPtysSubGrp result;
        private UndlyInstrumentPtysSubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            UndlyInstrumentPtysSubGrp original = result;
            result = new UndlyInstrumentPtysSubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UndlyInstrumentPtysSubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UndlyInstrumentPtysSubGrp DefaultInstanceForType {
          get { return UndlyInstrumentPtysSubGrp.DefaultInstance; }
        }
        public override UndlyInstrumentPtysSubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UndlyInstrumentPtysSubGrp other) {
          if (other == UndlyInstrumentPtysSubGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RateSourceComponent : pb::GeneratedMessage<RateSourceComponent, RateSourceComponent.Builder> {
    private RateSourceComponent() { }
    private static readonly RateSourceComponent defaultInstance = new RateSourceComponent().MakeReadOnly();
    public static RateSourceComponent DefaultInstance {
      get { return defaultInstance; }
    }
    public override RateSourceComponent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RateSourceComponent ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RateSourceComponent__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<RateSourceComponent, RateSourceComponent.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RateSourceComponent__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private RateSourceComponent MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RateSourceComponent prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RateSourceComponent, RateSourceComponent.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(RateSourceComponent cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private RateSourceComponent result;
        private RateSourceComponent PrepareBuilder() {
          if (resultIsReadOnly) {
            RateSourceComponent original = result;
            result = new RateSourceComponent();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override RateSourceComponent MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override RateSourceComponent DefaultInstanceForType {
          get { return RateSourceComponent.DefaultInstance; }
        }
        public override RateSourceComponent BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(RateSourceComponent other) {
          if (other == RateSourceComponent.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InternalInstrumentData : pb::GeneratedMessage<InternalInstrumentData, InternalInstrumentData.Builder> {
    private InternalInstrumentData() { }
    private static readonly InternalInstrumentData defaultInstance = new InternalInstrumentData().MakeReadOnly();
    public static InternalInstrumentData DefaultInstance {
      get { return defaultInstance; }
    }
    public override InternalInstrumentData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InternalInstrumentData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InternalInstrumentData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InternalInstrumentData, InternalInstrumentData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InternalInstrumentData__FieldAccessorTable; }
    }
    public const int MarketIdFieldNumber = 1301;
    private bool hasMarketId;
    private global::galrotor.order.enums.ExchangeCode marketId_ = global::galrotor.order.enums.ExchangeCode.EXCHANGE_CODE_UNKNOWN;
    public bool HasMarketId {
      get { return hasMarketId; }
    }
    public global::galrotor.order.enums.ExchangeCode MarketId {
      get { return marketId_; }
    }
    public const int ProductIdFieldNumber = 10002;
    private bool hasProductId;
    private int productId_ = 0;
    public bool HasProductId {
      get { return hasProductId; }
    }
    public int ProductId {
      get { return productId_; }
    }
    public const int InstrumentIdFieldNumber = 10004;
    private bool hasInstrumentId;
    private int instrumentId_ = 0;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    public int InstrumentId {
      get { return instrumentId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasMarketId) {
          output.WriteEnum(1301, "market_id", (int) MarketId, MarketId);
        }
        if (hasProductId) {
          output.WriteInt32(10002, "product_id", ProductId);
        }
        if (hasInstrumentId) {
          output.WriteInt32(10004, "instrument_id", InstrumentId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasMarketId) {
              size += pb::CodedOutputStream.ComputeEnumSize(1301, (int) MarketId);
            }
            if (hasProductId) {
              size += pb::CodedOutputStream.ComputeInt32Size(10002, ProductId);
            }
            if (hasInstrumentId) {
              size += pb::CodedOutputStream.ComputeInt32Size(10004, InstrumentId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InternalInstrumentData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InternalInstrumentData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InternalInstrumentData, InternalInstrumentData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InternalInstrumentData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InternalInstrumentData result;
        private InternalInstrumentData PrepareBuilder() {
          if (resultIsReadOnly) {
            InternalInstrumentData original = result;
            result = new InternalInstrumentData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InternalInstrumentData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InternalInstrumentData DefaultInstanceForType {
          get { return InternalInstrumentData.DefaultInstance; }
        }
        public override InternalInstrumentData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InternalInstrumentData other) {
          if (other == InternalInstrumentData.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasMarketId) {
            MarketId = other.MarketId;
          }
          if (other.HasProductId) {
            ProductId = other.ProductId;
          }
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10408: {
              object unknown;
              if(input.ReadEnum(ref result.marketId_, out unknown)) {
                result.hasMarketId = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1301, (ulong)(int)unknown);
              }
              break;
            }
            case 80016: {
              result.hasProductId = input.ReadInt32(ref result.productId_);
              break;
            }
            case 80032: {
              result.hasInstrumentId = input.ReadInt32(ref result.instrumentId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasMarketId {
          get { return result.hasMarketId; }
        }
        public global::galrotor.order.enums.ExchangeCode MarketId {
          get { return result.MarketId; }
          set { SetMarketId(value); }
        }
        public Builder SetMarketId(global::galrotor.order.enums.ExchangeCode value) {
          PrepareBuilder();
          result.hasMarketId = true;
          result.marketId_ = value;
          return this;
        }
        public Builder ClearMarketId() {
          PrepareBuilder();
          result.hasMarketId = false;
          result.marketId_ = global::galrotor.order.enums.ExchangeCode.EXCHANGE_CODE_UNKNOWN;
          return this;
        }
        public bool HasProductId {
          get { return result.hasProductId; }
        }
        public int ProductId {
          get { return result.ProductId; }
          set { SetProductId(value); }
        }
        public Builder SetProductId(int value) {
          PrepareBuilder();
          result.hasProductId = true;
          result.productId_ = value;
          return this;
        }
        public Builder ClearProductId() {
          PrepareBuilder();
          result.hasProductId = false;
          result.productId_ = 0;
          return this;
        }
        public bool HasInstrumentId {
          get { return result.hasInstrumentId; }
        }
        public int InstrumentId {
          get { return result.InstrumentId; }
          set { SetInstrumentId(value); }
        }
        public Builder SetInstrumentId(int value) {
          PrepareBuilder();
          result.hasInstrumentId = true;
          result.instrumentId_ = value;
          return this;
        }
        public Builder ClearInstrumentId() {
          PrepareBuilder();
          result.hasInstrumentId = false;
          result.instrumentId_ = 0;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TrdRegTimestamps : pb::GeneratedMessage<TrdRegTimestamps, TrdRegTimestamps.Builder> {
    private TrdRegTimestamps() { }
    private static readonly TrdRegTimestamps defaultInstance = new TrdRegTimestamps().MakeReadOnly();
    public static TrdRegTimestamps DefaultInstance {
      get { return defaultInstance; }
    }
    public override TrdRegTimestamps DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TrdRegTimestamps ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrdRegTimestamps__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<TrdRegTimestamps, TrdRegTimestamps.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrdRegTimestamps__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private TrdRegTimestamps MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TrdRegTimestamps prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TrdRegTimestamps, TrdRegTimestamps.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(TrdRegTimestamps cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private TrdRegTimestamps result;
        private TrdRegTimestamps PrepareBuilder() {
          if (resultIsReadOnly) {
            TrdRegTimestamps original = result;
            result = new TrdRegTimestamps();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override TrdRegTimestamps MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override TrdRegTimestamps DefaultInstanceForType {
          get { return TrdRegTimestamps.DefaultInstance; }
        }
        public override TrdRegTimestamps BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(TrdRegTimestamps other) {
          if (other == TrdRegTimestamps.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RootSubParties : pb::GeneratedMessage<RootSubParties, RootSubParties.Builder> {
    private RootSubParties() { }
    private static readonly RootSubParties defaultInstance = new RootSubParties().MakeReadOnly();
    public static RootSubParties DefaultInstance {
      get { return defaultInstance; }
    }
    public override RootSubParties DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RootSubParties ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RootSubParties__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<RootSubParties, RootSubParties.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RootSubParties__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private RootSubParties MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RootSubParties prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RootSubParties, RootSubParties.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(RootSubParties cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private RootSubParties result;
        private RootSubParties PrepareBuilder() {
          if (resultIsReadOnly) {
            RootSubParties original = result;
            result = new RootSubParties();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override RootSubParties MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override RootSubParties DefaultInstanceForType {
          get { return RootSubParties.DefaultInstance; }
        }
        public override RootSubParties BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(RootSubParties other) {
          if (other == RootSubParties.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class EvntGrp : pb::GeneratedMessage<EvntGrp, EvntGrp.Builder> {
    private EvntGrp() { }
    private static readonly EvntGrp defaultInstance = new EvntGrp().MakeReadOnly();
    public static EvntGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override EvntGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override EvntGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_EvntGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<EvntGrp, EvntGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_EvntGrp__FieldAccessorTable; }
    }
    public const int EventTypeFieldNumber = 865;
    private bool hasEventType;
    private global::galrotor.order.enums.EventType eventType_ = global::galrotor.order.enums.EventType.EVENT_TYPE_PUT;
    public bool HasEventType {
      get { return hasEventType; }
    }
    public global::galrotor.order.enums.EventType EventType {
      get { return eventType_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasEventType) {
          output.WriteEnum(865, "event_type", (int) EventType, EventType);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasEventType) {
              size += pb::CodedOutputStream.ComputeEnumSize(865, (int) EventType);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private EvntGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EvntGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<EvntGrp, EvntGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(EvntGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private EvntGrp result;
        private EvntGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            EvntGrp original = result;
            result = new EvntGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override EvntGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override EvntGrp DefaultInstanceForType {
          get { return EvntGrp.DefaultInstance; }
        }
        public override EvntGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(EvntGrp other) {
          if (other == EvntGrp.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasEventType) {
            EventType = other.EventType;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 6920: {
              object unknown;
              if(input.ReadEnum(ref result.eventType_, out unknown)) {
                result.hasEventType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(865, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasEventType {
          get { return result.hasEventType; }
        }
        public global::galrotor.order.enums.EventType EventType {
          get { return result.EventType; }
          set { SetEventType(value); }
        }
        public Builder SetEventType(global::galrotor.order.enums.EventType value) {
          PrepareBuilder();
          result.hasEventType = true;
          result.eventType_ = value;
          return this;
        }
        public Builder ClearEventType() {
          PrepareBuilder();
          result.hasEventType = false;
          result.eventType_ = global::galrotor.order.enums.EventType.EVENT_TYPE_PUT;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TriggeringInstruction : pb::GeneratedMessage<TriggeringInstruction, TriggeringInstruction.Builder> {
    private TriggeringInstruction() { }
    private static readonly TriggeringInstruction defaultInstance = new TriggeringInstruction().MakeReadOnly();
    public static TriggeringInstruction DefaultInstance {
      get { return defaultInstance; }
    }
    public override TriggeringInstruction DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TriggeringInstruction ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TriggeringInstruction__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<TriggeringInstruction, TriggeringInstruction.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TriggeringInstruction__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private TriggeringInstruction MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TriggeringInstruction prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TriggeringInstruction, TriggeringInstruction.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(TriggeringInstruction cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private TriggeringInstruction result;
        private TriggeringInstruction PrepareBuilder() {
          if (resultIsReadOnly) {
            TriggeringInstruction original = result;
            result = new TriggeringInstruction();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override TriggeringInstruction MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override TriggeringInstruction DefaultInstanceForType {
          get { return TriggeringInstruction.DefaultInstance; }
        }
        public override TriggeringInstruction BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(TriggeringInstruction other) {
          if (other == TriggeringInstruction.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SecAltIDGrp : pb::GeneratedMessage<SecAltIDGrp, SecAltIDGrp.Builder> {
    private SecAltIDGrp() { }
    private static readonly SecAltIDGrp defaultInstance = new SecAltIDGrp().MakeReadOnly();
    public static SecAltIDGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override SecAltIDGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SecAltIDGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SecAltIDGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<SecAltIDGrp, SecAltIDGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SecAltIDGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private SecAltIDGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SecAltIDGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SecAltIDGrp, SecAltIDGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(SecAltIDGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private SecAltIDGrp result;
        private SecAltIDGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            SecAltIDGrp original = result;
            result = new SecAltIDGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override SecAltIDGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override SecAltIDGrp DefaultInstanceForType {
          get { return SecAltIDGrp.DefaultInstance; }
        }
        public override SecAltIDGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(SecAltIDGrp other) {
          if (other == SecAltIDGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LegPreAllocGrp : pb::GeneratedMessage<LegPreAllocGrp, LegPreAllocGrp.Builder> {
    private LegPreAllocGrp() { }
    private static readonly LegPreAllocGrp defaultInstance = new LegPreAllocGrp().MakeReadOnly();
    public static LegPreAllocGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override LegPreAllocGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LegPreAllocGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_LegPreAllocGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<LegPreAllocGrp, LegPreAllocGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_LegPreAllocGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private LegPreAllocGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LegPreAllocGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LegPreAllocGrp, LegPreAllocGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(LegPreAllocGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private LegPreAllocGrp result;
        private LegPreAllocGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            LegPreAllocGrp original = result;
            result = new LegPreAllocGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override LegPreAllocGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override LegPreAllocGrp DefaultInstanceForType {
          get { return LegPreAllocGrp.DefaultInstance; }
        }
        public override LegPreAllocGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(LegPreAllocGrp other) {
          if (other == LegPreAllocGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SecurityXML : pb::GeneratedMessage<SecurityXML, SecurityXML.Builder> {
    private SecurityXML() { }
    private static readonly SecurityXML defaultInstance = new SecurityXML().MakeReadOnly();
    public static SecurityXML DefaultInstance {
      get { return defaultInstance; }
    }
    public override SecurityXML DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SecurityXML ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SecurityXML__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<SecurityXML, SecurityXML.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SecurityXML__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private SecurityXML MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SecurityXML prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SecurityXML, SecurityXML.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(SecurityXML cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private SecurityXML result;
        private SecurityXML PrepareBuilder() {
          if (resultIsReadOnly) {
            SecurityXML original = result;
            result = new SecurityXML();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override SecurityXML MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override SecurityXML DefaultInstanceForType {
          get { return SecurityXML.DefaultInstance; }
        }
        public override SecurityXML BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(SecurityXML other) {
          if (other == SecurityXML.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Stipulations : pb::GeneratedMessage<Stipulations, Stipulations.Builder> {
    private Stipulations() { }
    private static readonly Stipulations defaultInstance = new Stipulations().MakeReadOnly();
    public static Stipulations DefaultInstance {
      get { return defaultInstance; }
    }
    public override Stipulations DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Stipulations ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Stipulations__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<Stipulations, Stipulations.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Stipulations__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private Stipulations MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Stipulations prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Stipulations, Stipulations.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(Stipulations cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private Stipulations result;
        private Stipulations PrepareBuilder() {
          if (resultIsReadOnly) {
            Stipulations original = result;
            result = new Stipulations();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override Stipulations MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override Stipulations DefaultInstanceForType {
          get { return Stipulations.DefaultInstance; }
        }
        public override Stipulations BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(Stipulations other) {
          if (other == Stipulations.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ContAmtGrp : pb::GeneratedMessage<ContAmtGrp, ContAmtGrp.Builder> {
    private ContAmtGrp() { }
    private static readonly ContAmtGrp defaultInstance = new ContAmtGrp().MakeReadOnly();
    public static ContAmtGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override ContAmtGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ContAmtGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ContAmtGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ContAmtGrp, ContAmtGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ContAmtGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ContAmtGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ContAmtGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ContAmtGrp, ContAmtGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ContAmtGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ContAmtGrp result;
        private ContAmtGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            ContAmtGrp original = result;
            result = new ContAmtGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ContAmtGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ContAmtGrp DefaultInstanceForType {
          get { return ContAmtGrp.DefaultInstance; }
        }
        public override ContAmtGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ContAmtGrp other) {
          if (other == ContAmtGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UnderlyingInstrument : pb::GeneratedMessage<UnderlyingInstrument, UnderlyingInstrument.Builder> {
    private UnderlyingInstrument() { }
    private static readonly UnderlyingInstrument defaultInstance = new UnderlyingInstrument().MakeReadOnly();
    public static UnderlyingInstrument DefaultInstance {
      get { return defaultInstance; }
    }
    public override UnderlyingInstrument DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UnderlyingInstrument ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UnderlyingInstrument__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UnderlyingInstrument, UnderlyingInstrument.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UnderlyingInstrument__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UnderlyingInstrument MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UnderlyingInstrument prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UnderlyingInstrument, UnderlyingInstrument.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UnderlyingInstrument cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UnderlyingInstrument result;
        private UnderlyingInstrument PrepareBuilder() {
          if (resultIsReadOnly) {
            UnderlyingInstrument original = result;
            result = new UnderlyingInstrument();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UnderlyingInstrument MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UnderlyingInstrument DefaultInstanceForType {
          get { return UnderlyingInstrument.DefaultInstance; }
        }
        public override UnderlyingInstrument BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UnderlyingInstrument other) {
          if (other == UnderlyingInstrument.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ComplexEventTimes : pb::GeneratedMessage<ComplexEventTimes, ComplexEventTimes.Builder> {
    private ComplexEventTimes() { }
    private static readonly ComplexEventTimes defaultInstance = new ComplexEventTimes().MakeReadOnly();
    public static ComplexEventTimes DefaultInstance {
      get { return defaultInstance; }
    }
    public override ComplexEventTimes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ComplexEventTimes ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ComplexEventTimes__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ComplexEventTimes, ComplexEventTimes.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ComplexEventTimes__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ComplexEventTimes MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ComplexEventTimes prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ComplexEventTimes, ComplexEventTimes.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ComplexEventTimes cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ComplexEventTimes result;
        private ComplexEventTimes PrepareBuilder() {
          if (resultIsReadOnly) {
            ComplexEventTimes original = result;
            result = new ComplexEventTimes();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ComplexEventTimes MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ComplexEventTimes DefaultInstanceForType {
          get { return ComplexEventTimes.DefaultInstance; }
        }
        public override ComplexEventTimes BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ComplexEventTimes other) {
          if (other == ComplexEventTimes.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InstrumentPtysSubGrp : pb::GeneratedMessage<InstrumentPtysSubGrp, InstrumentPtysSubGrp.Builder> {
    private InstrumentPtysSubGrp() { }
    private static readonly InstrumentPtysSubGrp defaultInstance = new InstrumentPtysSubGrp().MakeReadOnly();
    public static InstrumentPtysSubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override InstrumentPtysSubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InstrumentPtysSubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentPtysSubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InstrumentPtysSubGrp, InstrumentPtysSubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentPtysSubGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InstrumentPtysSubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InstrumentPtysSubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InstrumentPtysSubGrp, InstrumentPtysSubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InstrumentPtysSubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InstrumentPtysSubGrp result;
        private InstrumentPtysSubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            InstrumentPtysSubGrp original = result;
            result = new InstrumentPtysSubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InstrumentPtysSubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InstrumentPtysSubGrp DefaultInstanceForType {
          get { return InstrumentPtysSubGrp.DefaultInstance; }
        }
        public override InstrumentPtysSubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InstrumentPtysSubGrp other) {
          if (other == InstrumentPtysSubGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LegSecAltIDGrp : pb::GeneratedMessage<LegSecAltIDGrp, LegSecAltIDGrp.Builder> {
    private LegSecAltIDGrp() { }
    private static readonly LegSecAltIDGrp defaultInstance = new LegSecAltIDGrp().MakeReadOnly();
    public static LegSecAltIDGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override LegSecAltIDGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LegSecAltIDGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_LegSecAltIDGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<LegSecAltIDGrp, LegSecAltIDGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_LegSecAltIDGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private LegSecAltIDGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LegSecAltIDGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<LegSecAltIDGrp, LegSecAltIDGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(LegSecAltIDGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private LegSecAltIDGrp result;
        private LegSecAltIDGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            LegSecAltIDGrp original = result;
            result = new LegSecAltIDGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override LegSecAltIDGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override LegSecAltIDGrp DefaultInstanceForType {
          get { return LegSecAltIDGrp.DefaultInstance; }
        }
        public override LegSecAltIDGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(LegSecAltIDGrp other) {
          if (other == LegSecAltIDGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NestedParties4 : pb::GeneratedMessage<NestedParties4, NestedParties4.Builder> {
    private NestedParties4() { }
    private static readonly NestedParties4 defaultInstance = new NestedParties4().MakeReadOnly();
    public static NestedParties4 DefaultInstance {
      get { return defaultInstance; }
    }
    public override NestedParties4 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NestedParties4 ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties4__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NestedParties4, NestedParties4.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties4__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NestedParties4 MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NestedParties4 prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NestedParties4, NestedParties4.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NestedParties4 cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NestedParties4 result;
        private NestedParties4 PrepareBuilder() {
          if (resultIsReadOnly) {
            NestedParties4 original = result;
            result = new NestedParties4();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NestedParties4 MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NestedParties4 DefaultInstanceForType {
          get { return NestedParties4.DefaultInstance; }
        }
        public override NestedParties4 BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NestedParties4 other) {
          if (other == NestedParties4.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NestedParties3 : pb::GeneratedMessage<NestedParties3, NestedParties3.Builder> {
    private NestedParties3() { }
    private static readonly NestedParties3 defaultInstance = new NestedParties3().MakeReadOnly();
    public static NestedParties3 DefaultInstance {
      get { return defaultInstance; }
    }
    public override NestedParties3 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NestedParties3 ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties3__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NestedParties3, NestedParties3.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties3__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NestedParties3 MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NestedParties3 prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NestedParties3, NestedParties3.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NestedParties3 cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NestedParties3 result;
        private NestedParties3 PrepareBuilder() {
          if (resultIsReadOnly) {
            NestedParties3 original = result;
            result = new NestedParties3();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NestedParties3 MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NestedParties3 DefaultInstanceForType {
          get { return NestedParties3.DefaultInstance; }
        }
        public override NestedParties3 BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NestedParties3 other) {
          if (other == NestedParties3.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class NestedParties2 : pb::GeneratedMessage<NestedParties2, NestedParties2.Builder> {
    private NestedParties2() { }
    private static readonly NestedParties2 defaultInstance = new NestedParties2().MakeReadOnly();
    public static NestedParties2 DefaultInstance {
      get { return defaultInstance; }
    }
    public override NestedParties2 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override NestedParties2 ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties2__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<NestedParties2, NestedParties2.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_NestedParties2__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private NestedParties2 MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(NestedParties2 prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<NestedParties2, NestedParties2.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(NestedParties2 cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private NestedParties2 result;
        private NestedParties2 PrepareBuilder() {
          if (resultIsReadOnly) {
            NestedParties2 original = result;
            result = new NestedParties2();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override NestedParties2 MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override NestedParties2 DefaultInstanceForType {
          get { return NestedParties2.DefaultInstance; }
        }
        public override NestedParties2 BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(NestedParties2 other) {
          if (other == NestedParties2.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InternalConfigData : pb::GeneratedMessage<InternalConfigData, InternalConfigData.Builder> {
    private InternalConfigData() { }
    private static readonly InternalConfigData defaultInstance = new InternalConfigData().MakeReadOnly();
    public static InternalConfigData DefaultInstance {
      get { return defaultInstance; }
    }
    public override InternalConfigData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InternalConfigData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InternalConfigData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InternalConfigData, InternalConfigData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InternalConfigData__FieldAccessorTable; }
    }
    public const int UserIdFieldNumber = 10006;
    private bool hasUserId;
    private int userId_ = 0;
    public bool HasUserId {
      get { return hasUserId; }
    }
    public int UserId {
      get { return userId_; }
    }
    public const int AccountIdFieldNumber = 10007;
    private bool hasAccountId;
    private int accountId_ = 0;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public int AccountId {
      get { return accountId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasUserId) {
          output.WriteInt32(10006, "user_id", UserId);
        }
        if (hasAccountId) {
          output.WriteInt32(10007, "account_id", AccountId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasUserId) {
              size += pb::CodedOutputStream.ComputeInt32Size(10006, UserId);
            }
            if (hasAccountId) {
              size += pb::CodedOutputStream.ComputeInt32Size(10007, AccountId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InternalConfigData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InternalConfigData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InternalConfigData, InternalConfigData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InternalConfigData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InternalConfigData result;
        private InternalConfigData PrepareBuilder() {
          if (resultIsReadOnly) {
            InternalConfigData original = result;
            result = new InternalConfigData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InternalConfigData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InternalConfigData DefaultInstanceForType {
          get { return InternalConfigData.DefaultInstance; }
        }
        public override InternalConfigData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InternalConfigData other) {
          if (other == InternalConfigData.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasUserId) {
            UserId = other.UserId;
          }
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 80048: {
              result.hasUserId = input.ReadInt32(ref result.userId_);
              break;
            }
            case 80056: {
              result.hasAccountId = input.ReadInt32(ref result.accountId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasUserId {
          get { return result.hasUserId; }
        }
        public int UserId {
          get { return result.UserId; }
          set { SetUserId(value); }
        }
        public Builder SetUserId(int value) {
          PrepareBuilder();
          result.hasUserId = true;
          result.userId_ = value;
          return this;
        }
        public Builder ClearUserId() {
          PrepareBuilder();
          result.hasUserId = false;
          result.userId_ = 0;
          return this;
        }
        public bool HasAccountId {
          get { return result.hasAccountId; }
        }
        public int AccountId {
          get { return result.AccountId; }
          set { SetAccountId(value); }
        }
        public Builder SetAccountId(int value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        public Builder ClearAccountId() {
          PrepareBuilder();
          result.hasAccountId = false;
          result.accountId_ = 0;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ContraGrp : pb::GeneratedMessage<ContraGrp, ContraGrp.Builder> {
    private ContraGrp() { }
    private static readonly ContraGrp defaultInstance = new ContraGrp().MakeReadOnly();
    public static ContraGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override ContraGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ContraGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ContraGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ContraGrp, ContraGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ContraGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ContraGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ContraGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ContraGrp, ContraGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ContraGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ContraGrp result;
        private ContraGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            ContraGrp original = result;
            result = new ContraGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ContraGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ContraGrp DefaultInstanceForType {
          get { return ContraGrp.DefaultInstance; }
        }
        public override ContraGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ContraGrp other) {
          if (other == ContraGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Instrument : pb::GeneratedMessage<Instrument, Instrument.Builder> {
    private Instrument() { }
    private static readonly Instrument defaultInstance = new Instrument().MakeReadOnly();
    public static Instrument DefaultInstance {
      get { return defaultInstance; }
    }
    public override Instrument DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Instrument ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Instrument__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<Instrument, Instrument.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Instrument__FieldAccessorTable; }
    }
    public const int SecurityIdSourceFieldNumber = 22;
    private bool hasSecurityIdSource;
    private global::galrotor.order.enums.SecurityIDSource securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;
    public bool HasSecurityIdSource {
      get { return hasSecurityIdSource; }
    }
    public global::galrotor.order.enums.SecurityIDSource SecurityIdSource {
      get { return securityIdSource_; }
    }
    public const int SecurityIdFieldNumber = 48;
    private bool hasSecurityId;
    private string securityId_ = "";
    public bool HasSecurityId {
      get { return hasSecurityId; }
    }
    public string SecurityId {
      get { return securityId_; }
    }
    public const int SecurityDescFieldNumber = 107;
    private bool hasSecurityDesc;
    private string securityDesc_ = "";
    public bool HasSecurityDesc {
      get { return hasSecurityDesc; }
    }
    public string SecurityDesc {
      get { return securityDesc_; }
    }
    public const int StrikePriceFieldNumber = 202;
    private bool hasStrikePrice;
    private double strikePrice_ = 0D;
    public bool HasStrikePrice {
      get { return hasStrikePrice; }
    }
    public double StrikePrice {
      get { return strikePrice_; }
    }
    public const int ProductFieldNumber = 460;
    private bool hasProduct;
    private global::galrotor.order.enums.Product product_ = global::galrotor.order.enums.Product.PRODUCT_AGENCY;
    public bool HasProduct {
      get { return hasProduct; }
    }
    public global::galrotor.order.enums.Product Product {
      get { return product_; }
    }
    public const int MaturityDateFieldNumber = 541;
    private bool hasMaturityDate;
    private ulong maturityDate_ = 0UL;
    public bool HasMaturityDate {
      get { return hasMaturityDate; }
    }
    public ulong MaturityDate {
      get { return maturityDate_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasSecurityIdSource) {
          output.WriteEnum(22, "security_id_source", (int) SecurityIdSource, SecurityIdSource);
        }
        if (hasSecurityId) {
          output.WriteString(48, "security_id", SecurityId);
        }
        if (hasSecurityDesc) {
          output.WriteString(107, "security_desc", SecurityDesc);
        }
        if (hasStrikePrice) {
          output.WriteDouble(202, "strike_price", StrikePrice);
        }
        if (hasProduct) {
          output.WriteEnum(460, "product", (int) Product, Product);
        }
        if (hasMaturityDate) {
          output.WriteFixed64(541, "maturity_date", MaturityDate);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasSecurityIdSource) {
              size += pb::CodedOutputStream.ComputeEnumSize(22, (int) SecurityIdSource);
            }
            if (hasSecurityId) {
              size += pb::CodedOutputStream.ComputeStringSize(48, SecurityId);
            }
            if (hasSecurityDesc) {
              size += pb::CodedOutputStream.ComputeStringSize(107, SecurityDesc);
            }
            if (hasStrikePrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(202, StrikePrice);
            }
            if (hasProduct) {
              size += pb::CodedOutputStream.ComputeEnumSize(460, (int) Product);
            }
            if (hasMaturityDate) {
              size += pb::CodedOutputStream.ComputeFixed64Size(541, MaturityDate);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private Instrument MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Instrument prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Instrument, Instrument.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(Instrument cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private Instrument result;
        private Instrument PrepareBuilder() {
          if (resultIsReadOnly) {
            Instrument original = result;
            result = new Instrument();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override Instrument MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override Instrument DefaultInstanceForType {
          get { return Instrument.DefaultInstance; }
        }
        public override Instrument BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(Instrument other) {
          if (other == Instrument.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasSecurityIdSource) {
            SecurityIdSource = other.SecurityIdSource;
          }
          if (other.HasSecurityId) {
            SecurityId = other.SecurityId;
          }
          if (other.HasSecurityDesc) {
            SecurityDesc = other.SecurityDesc;
          }
          if (other.HasStrikePrice) {
            StrikePrice = other.StrikePrice;
          }
          if (other.HasProduct) {
            Product = other.Product;
          }
          if (other.HasMaturityDate) {
            MaturityDate = other.MaturityDate;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 176: {
              object unknown;
              if(input.ReadEnum(ref result.securityIdSource_, out unknown)) {
                result.hasSecurityIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(22, (ulong)(int)unknown);
              }
              break;
            }
            case 386: {
              result.hasSecurityId = input.ReadString(ref result.securityId_);
              break;
            }
            case 858: {
              result.hasSecurityDesc = input.ReadString(ref result.securityDesc_);
              break;
            }
            case 1617: {
              result.hasStrikePrice = input.ReadDouble(ref result.strikePrice_);
              break;
            }
            case 3680: {
              object unknown;
              if(input.ReadEnum(ref result.product_, out unknown)) {
                result.hasProduct = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(460, (ulong)(int)unknown);
              }
              break;
            }
            case 4329: {
              result.hasMaturityDate = input.ReadFixed64(ref result.maturityDate_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasSecurityIdSource {
          get { return result.hasSecurityIdSource; }
        }
        public global::galrotor.order.enums.SecurityIDSource SecurityIdSource {
          get { return result.SecurityIdSource; }
          set { SetSecurityIdSource(value); }
        }
        public Builder SetSecurityIdSource(global::galrotor.order.enums.SecurityIDSource value) {
          PrepareBuilder();
          result.hasSecurityIdSource = true;
          result.securityIdSource_ = value;
          return this;
        }
        public Builder ClearSecurityIdSource() {
          PrepareBuilder();
          result.hasSecurityIdSource = false;
          result.securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;
          return this;
        }
        public bool HasSecurityId {
          get { return result.hasSecurityId; }
        }
        public string SecurityId {
          get { return result.SecurityId; }
          set { SetSecurityId(value); }
        }
        public Builder SetSecurityId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecurityId = true;
          result.securityId_ = value;
          return this;
        }
        public Builder ClearSecurityId() {
          PrepareBuilder();
          result.hasSecurityId = false;
          result.securityId_ = "";
          return this;
        }
        public bool HasSecurityDesc {
          get { return result.hasSecurityDesc; }
        }
        public string SecurityDesc {
          get { return result.SecurityDesc; }
          set { SetSecurityDesc(value); }
        }
        public Builder SetSecurityDesc(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecurityDesc = true;
          result.securityDesc_ = value;
          return this;
        }
        public Builder ClearSecurityDesc() {
          PrepareBuilder();
          result.hasSecurityDesc = false;
          result.securityDesc_ = "";
          return this;
        }
        public bool HasStrikePrice {
          get { return result.hasStrikePrice; }
        }
        public double StrikePrice {
          get { return result.StrikePrice; }
          set { SetStrikePrice(value); }
        }
        public Builder SetStrikePrice(double value) {
          PrepareBuilder();
          result.hasStrikePrice = true;
          result.strikePrice_ = value;
          return this;
        }
        public Builder ClearStrikePrice() {
          PrepareBuilder();
          result.hasStrikePrice = false;
          result.strikePrice_ = 0D;
          return this;
        }
        public bool HasProduct {
          get { return result.hasProduct; }
        }
        public global::galrotor.order.enums.Product Product {
          get { return result.Product; }
          set { SetProduct(value); }
        }
        public Builder SetProduct(global::galrotor.order.enums.Product value) {
          PrepareBuilder();
          result.hasProduct = true;
          result.product_ = value;
          return this;
        }
        public Builder ClearProduct() {
          PrepareBuilder();
          result.hasProduct = false;
          result.product_ = global::galrotor.order.enums.Product.PRODUCT_AGENCY;
          return this;
        }
        public bool HasMaturityDate {
          get { return result.hasMaturityDate; }
        }
        public ulong MaturityDate {
          get { return result.MaturityDate; }
          set { SetMaturityDate(value); }
        }
        public Builder SetMaturityDate(ulong value) {
          PrepareBuilder();
          result.hasMaturityDate = true;
          result.maturityDate_ = value;
          return this;
        }
        public Builder ClearMaturityDate() {
          PrepareBuilder();
          result.hasMaturityDate = false;
          result.maturityDate_ = 0UL;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InstrumentLegExec : pb::GeneratedMessage<InstrumentLegExec, InstrumentLegExec.Builder> {
    private InstrumentLegExec() { }
    private static readonly InstrumentLegExec defaultInstance = new InstrumentLegExec().MakeReadOnly();
    public static InstrumentLegExec DefaultInstance {
      get { return defaultInstance; }
    }
    public override InstrumentLegExec DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InstrumentLegExec ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentLegExec__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InstrumentLegExec, InstrumentLegExec.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentLegExec__FieldAccessorTable; }
    }
    public const int InstrumentIdFieldNumber = 1;
    private bool hasInstrumentId;
    private ulong instrumentId_ = 0UL;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    public ulong InstrumentId {
      get { return instrumentId_; }
    }
    public const int LegPriceFieldNumber = 2;
    private bool hasLegPrice;
    private double legPrice_ = 0D;
    public bool HasLegPrice {
      get { return hasLegPrice; }
    }
    public double LegPrice {
      get { return legPrice_; }
    }
    public const int LegRatioQtyFieldNumber = 3;
    private bool hasLegRatioQty;
    private ulong legRatioQty_ = 0UL;
    public bool HasLegRatioQty {
      get { return hasLegRatioQty; }
    }
    public ulong LegRatioQty {
      get { return legRatioQty_; }
    }
    public const int LegSideFieldNumber = 4;
    private bool hasLegSide;
    private global::galrotor.order.enums.Side legSide_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasLegSide {
      get { return hasLegSide; }
    }
    public global::galrotor.order.enums.Side LegSide {
      get { return legSide_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasInstrumentId) {
          output.WriteUInt64(1, "instrument_id", InstrumentId);
        }
        if (hasLegPrice) {
          output.WriteDouble(2, "leg_price", LegPrice);
        }
        if (hasLegRatioQty) {
          output.WriteUInt64(3, "leg_ratio_qty", LegRatioQty);
        }
        if (hasLegSide) {
          output.WriteEnum(4, "leg_side", (int) LegSide, LegSide);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(1, InstrumentId);
            }
            if (hasLegPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, LegPrice);
            }
            if (hasLegRatioQty) {
              size += pb::CodedOutputStream.ComputeUInt64Size(3, LegRatioQty);
            }
            if (hasLegSide) {
              size += pb::CodedOutputStream.ComputeEnumSize(4, (int) LegSide);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InstrumentLegExec MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InstrumentLegExec prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InstrumentLegExec, InstrumentLegExec.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InstrumentLegExec cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InstrumentLegExec result;
        private InstrumentLegExec PrepareBuilder() {
          if (resultIsReadOnly) {
            InstrumentLegExec original = result;
            result = new InstrumentLegExec();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InstrumentLegExec MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InstrumentLegExec DefaultInstanceForType {
          get { return InstrumentLegExec.DefaultInstance; }
        }
        public override InstrumentLegExec BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InstrumentLegExec other) {
          if (other == InstrumentLegExec.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          if (other.HasLegPrice) {
            LegPrice = other.LegPrice;
          }
          if (other.HasLegRatioQty) {
            LegRatioQty = other.LegRatioQty;
          }
          if (other.HasLegSide) {
            LegSide = other.LegSide;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 17: {
              result.hasLegPrice = input.ReadDouble(ref result.legPrice_);
              break;
            }
            case 24: {
              result.hasLegRatioQty = input.ReadUInt64(ref result.legRatioQty_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.legSide_, out unknown)) {
                result.hasLegSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(4, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasInstrumentId {
          get { return result.hasInstrumentId; }
        }
        public ulong InstrumentId {
          get { return result.InstrumentId; }
          set { SetInstrumentId(value); }
        }
        public Builder SetInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasInstrumentId = true;
          result.instrumentId_ = value;
          return this;
        }
        public Builder ClearInstrumentId() {
          PrepareBuilder();
          result.hasInstrumentId = false;
          result.instrumentId_ = 0UL;
          return this;
        }
        public bool HasLegPrice {
          get { return result.hasLegPrice; }
        }
        public double LegPrice {
          get { return result.LegPrice; }
          set { SetLegPrice(value); }
        }
        public Builder SetLegPrice(double value) {
          PrepareBuilder();
          result.hasLegPrice = true;
          result.legPrice_ = value;
          return this;
        }
        public Builder ClearLegPrice() {
          PrepareBuilder();
          result.hasLegPrice = false;
          result.legPrice_ = 0D;
          return this;
        }
        public bool HasLegRatioQty {
          get { return result.hasLegRatioQty; }
        }
        public ulong LegRatioQty {
          get { return result.LegRatioQty; }
          set { SetLegRatioQty(value); }
        }
        public Builder SetLegRatioQty(ulong value) {
          PrepareBuilder();
          result.hasLegRatioQty = true;
          result.legRatioQty_ = value;
          return this;
        }
        public Builder ClearLegRatioQty() {
          PrepareBuilder();
          result.hasLegRatioQty = false;
          result.legRatioQty_ = 0UL;
          return this;
        }
        public bool HasLegSide {
          get { return result.hasLegSide; }
        }
        public global::galrotor.order.enums.Side LegSide {
          get { return result.LegSide; }
          set { SetLegSide(value); }
        }
        public Builder SetLegSide(global::galrotor.order.enums.Side value) {
          PrepareBuilder();
          result.hasLegSide = true;
          result.legSide_ = value;
          return this;
        }
        public Builder ClearLegSide() {
          PrepareBuilder();
          result.hasLegSide = false;
          result.legSide_ = global::galrotor.order.enums.Side.SIDE_BUY;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class OrderQtyData : pb::GeneratedMessage<OrderQtyData, OrderQtyData.Builder> {
    private OrderQtyData() { }
    private static readonly OrderQtyData defaultInstance = new OrderQtyData().MakeReadOnly();
    public static OrderQtyData DefaultInstance {
      get { return defaultInstance; }
    }
    public override OrderQtyData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override OrderQtyData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_OrderQtyData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<OrderQtyData, OrderQtyData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_OrderQtyData__FieldAccessorTable; }
    }
    public const int OrderQtyFieldNumber = 38;
    private bool hasOrderQty;
    private double orderQty_ = 0D;
    public bool HasOrderQty {
      get { return hasOrderQty; }
    }
    public double OrderQty {
      get { return orderQty_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasOrderQty) {
          output.WriteDouble(38, "order_qty", OrderQty);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasOrderQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(38, OrderQty);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private OrderQtyData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OrderQtyData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<OrderQtyData, OrderQtyData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(OrderQtyData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private OrderQtyData result;
        private OrderQtyData PrepareBuilder() {
          if (resultIsReadOnly) {
            OrderQtyData original = result;
            result = new OrderQtyData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override OrderQtyData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override OrderQtyData DefaultInstanceForType {
          get { return OrderQtyData.DefaultInstance; }
        }
        public override OrderQtyData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(OrderQtyData other) {
          if (other == OrderQtyData.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasOrderQty) {
            OrderQty = other.OrderQty;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 305: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasOrderQty {
          get { return result.hasOrderQty; }
        }
        public double OrderQty {
          get { return result.OrderQty; }
          set { SetOrderQty(value); }
        }
        public Builder SetOrderQty(double value) {
          PrepareBuilder();
          result.hasOrderQty = true;
          result.orderQty_ = value;
          return this;
        }
        public Builder ClearOrderQty() {
          PrepareBuilder();
          result.hasOrderQty = false;
          result.orderQty_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class YieldData : pb::GeneratedMessage<YieldData, YieldData.Builder> {
    private YieldData() { }
    private static readonly YieldData defaultInstance = new YieldData().MakeReadOnly();
    public static YieldData DefaultInstance {
      get { return defaultInstance; }
    }
    public override YieldData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override YieldData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_YieldData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<YieldData, YieldData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_YieldData__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private YieldData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(YieldData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<YieldData, YieldData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(YieldData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private YieldData result;
        private YieldData PrepareBuilder() {
          if (resultIsReadOnly) {
            YieldData original = result;
            result = new YieldData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override YieldData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override YieldData DefaultInstanceForType {
          get { return YieldData.DefaultInstance; }
        }
        public override YieldData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(YieldData other) {
          if (other == YieldData.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UnderlyingStipulations : pb::GeneratedMessage<UnderlyingStipulations, UnderlyingStipulations.Builder> {
    private UnderlyingStipulations() { }
    private static readonly UnderlyingStipulations defaultInstance = new UnderlyingStipulations().MakeReadOnly();
    public static UnderlyingStipulations DefaultInstance {
      get { return defaultInstance; }
    }
    public override UnderlyingStipulations DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UnderlyingStipulations ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UnderlyingStipulations__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UnderlyingStipulations, UnderlyingStipulations.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UnderlyingStipulations__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UnderlyingStipulations MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UnderlyingStipulations prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UnderlyingStipulations, UnderlyingStipulations.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UnderlyingStipulations cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UnderlyingStipulations result;
        private UnderlyingStipulations PrepareBuilder() {
          if (resultIsReadOnly) {
            UnderlyingStipulations original = result;
            result = new UnderlyingStipulations();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UnderlyingStipulations MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UnderlyingStipulations DefaultInstanceForType {
          get { return UnderlyingStipulations.DefaultInstance; }
        }
        public override UnderlyingStipulations BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UnderlyingStipulations other) {
          if (other == UnderlyingStipulations.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RootParties : pb::GeneratedMessage<RootParties, RootParties.Builder> {
    private RootParties() { }
    private static readonly RootParties defaultInstance = new RootParties().MakeReadOnly();
    public static RootParties DefaultInstance {
      get { return defaultInstance; }
    }
    public override RootParties DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RootParties ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RootParties__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<RootParties, RootParties.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RootParties__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private RootParties MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RootParties prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RootParties, RootParties.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(RootParties cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private RootParties result;
        private RootParties PrepareBuilder() {
          if (resultIsReadOnly) {
            RootParties original = result;
            result = new RootParties();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override RootParties MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override RootParties DefaultInstanceForType {
          get { return RootParties.DefaultInstance; }
        }
        public override RootParties BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(RootParties other) {
          if (other == RootParties.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Parties : pb::GeneratedMessage<Parties, Parties.Builder> {
    private Parties() { }
    private static readonly Parties defaultInstance = new Parties().MakeReadOnly();
    public static Parties DefaultInstance {
      get { return defaultInstance; }
    }
    public override Parties DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Parties ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Parties__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<Parties, Parties.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Parties__FieldAccessorTable; }
    }
    public const int PartyIdSourceFieldNumber = 447;
    private bool hasPartyIdSource;
    private global::galrotor.order.enums.PartyIDSource partyIdSource_ = global::galrotor.order.enums.PartyIDSource.PARTY_ID_SOURCE_KOREAN_INVESTOR_ID;
    public bool HasPartyIdSource {
      get { return hasPartyIdSource; }
    }
    public global::galrotor.order.enums.PartyIDSource PartyIdSource {
      get { return partyIdSource_; }
    }
    public const int PartyIdFieldNumber = 448;
    private bool hasPartyId;
    private string partyId_ = "";
    public bool HasPartyId {
      get { return hasPartyId; }
    }
    public string PartyId {
      get { return partyId_; }
    }
    public const int PartyRoleFieldNumber = 452;
    private bool hasPartyRole;
    private global::galrotor.order.enums.PartyRole partyRole_ = global::galrotor.order.enums.PartyRole.PARTY_ROLE_EXECUTING_FIRM;
    public bool HasPartyRole {
      get { return hasPartyRole; }
    }
    public global::galrotor.order.enums.PartyRole PartyRole {
      get { return partyRole_; }
    }
    public const int PtysSubGrpFieldNumber = 802;
    private pbc::PopsicleList<global::galrotor.order.PtysSubGrp> ptysSubGrp_ = new pbc::PopsicleList<global::galrotor.order.PtysSubGrp>();
    public scg::IList<global::galrotor.order.PtysSubGrp> PtysSubGrpList {
      get { return ptysSubGrp_; }
    }
    public int PtysSubGrpCount {
      get { return ptysSubGrp_.Count; }
    }
    public global::galrotor.order.PtysSubGrp GetPtysSubGrp(int index) {
      return ptysSubGrp_[index];
    }
    public const int PartyRoleQualifierFieldNumber = 2376;
    private bool hasPartyRoleQualifier;
    private global::galrotor.order.enums.PartyRoleQualifier partyRoleQualifier_ = global::galrotor.order.enums.PartyRoleQualifier.PARTY_ROLE_QUALIFIER_ALGORITHM;
    public bool HasPartyRoleQualifier {
      get { return hasPartyRoleQualifier; }
    }
    public global::galrotor.order.enums.PartyRoleQualifier PartyRoleQualifier {
      get { return partyRoleQualifier_; }
    }
    public const int PartyTtIdFieldNumber = 30000;
    private bool hasPartyTtId;
    private ulong partyTtId_ = 0UL;
    public bool HasPartyTtId {
      get { return hasPartyTtId; }
    }
    public ulong PartyTtId {
      get { return partyTtId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasPartyIdSource) {
          output.WriteEnum(447, "party_id_source", (int) PartyIdSource, PartyIdSource);
        }
        if (hasPartyId) {
          output.WriteString(448, "party_id", PartyId);
        }
        if (hasPartyRole) {
          output.WriteEnum(452, "party_role", (int) PartyRole, PartyRole);
        }
        if (ptysSubGrp_.Count > 0) {
          output.WriteMessageArray(802, "ptys_sub_grp", ptysSubGrp_);
        }
        if (hasPartyRoleQualifier) {
          output.WriteEnum(2376, "party_role_qualifier", (int) PartyRoleQualifier, PartyRoleQualifier);
        }
        if (hasPartyTtId) {
          output.WriteUInt64(30000, "party_tt_id", PartyTtId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasPartyIdSource) {
              size += pb::CodedOutputStream.ComputeEnumSize(447, (int) PartyIdSource);
            }
            if (hasPartyId) {
              size += pb::CodedOutputStream.ComputeStringSize(448, PartyId);
            }
            if (hasPartyRole) {
              size += pb::CodedOutputStream.ComputeEnumSize(452, (int) PartyRole);
            }
            foreach (global::galrotor.order.PtysSubGrp element in PtysSubGrpList) {
              size += pb::CodedOutputStream.ComputeMessageSize(802, element);
            }
            if (hasPartyRoleQualifier) {
              size += pb::CodedOutputStream.ComputeEnumSize(2376, (int) PartyRoleQualifier);
            }
            if (hasPartyTtId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(30000, PartyTtId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private Parties MakeReadOnly() {
        ptysSubGrp_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Parties prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Parties, Parties.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(Parties cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private Parties result;
        private Parties PrepareBuilder() {
          if (resultIsReadOnly) {
            Parties original = result;
            result = new Parties();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override Parties MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override Parties DefaultInstanceForType {
          get { return Parties.DefaultInstance; }
        }
        public override Parties BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(Parties other) {
          if (other == Parties.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasPartyIdSource) {
            PartyIdSource = other.PartyIdSource;
          }
          if (other.HasPartyId) {
            PartyId = other.PartyId;
          }
          if (other.HasPartyRole) {
            PartyRole = other.PartyRole;
          }
          if (other.ptysSubGrp_.Count != 0) {
            result.ptysSubGrp_.Add(other.ptysSubGrp_);
          }
          if (other.HasPartyRoleQualifier) {
            PartyRoleQualifier = other.PartyRoleQualifier;
          }
          if (other.HasPartyTtId) {
            PartyTtId = other.PartyTtId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 3576: {
              object unknown;
              if(input.ReadEnum(ref result.partyIdSource_, out unknown)) {
                result.hasPartyIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(447, (ulong)(int)unknown);
              }
              break;
            }
            case 3586: {
              result.hasPartyId = input.ReadString(ref result.partyId_);
              break;
            }
            case 3616: {
              object unknown;
              if(input.ReadEnum(ref result.partyRole_, out unknown)) {
                result.hasPartyRole = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(452, (ulong)(int)unknown);
              }
              break;
            }
            case 6418: {
              input.ReadMessageArray(tag, field_name, result.ptysSubGrp_, global::galrotor.order.PtysSubGrp.DefaultInstance, extensionRegistry);
              break;
            }
            case 19008: {
              object unknown;
              if(input.ReadEnum(ref result.partyRoleQualifier_, out unknown)) {
                result.hasPartyRoleQualifier = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2376, (ulong)(int)unknown);
              }
              break;
            }
            case 240000: {
              result.hasPartyTtId = input.ReadUInt64(ref result.partyTtId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasPartyIdSource {
          get { return result.hasPartyIdSource; }
        }
        public global::galrotor.order.enums.PartyIDSource PartyIdSource {
          get { return result.PartyIdSource; }
          set { SetPartyIdSource(value); }
        }
        public Builder SetPartyIdSource(global::galrotor.order.enums.PartyIDSource value) {
          PrepareBuilder();
          result.hasPartyIdSource = true;
          result.partyIdSource_ = value;
          return this;
        }
        public Builder ClearPartyIdSource() {
          PrepareBuilder();
          result.hasPartyIdSource = false;
          result.partyIdSource_ = global::galrotor.order.enums.PartyIDSource.PARTY_ID_SOURCE_KOREAN_INVESTOR_ID;
          return this;
        }
        public bool HasPartyId {
          get { return result.hasPartyId; }
        }
        public string PartyId {
          get { return result.PartyId; }
          set { SetPartyId(value); }
        }
        public Builder SetPartyId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPartyId = true;
          result.partyId_ = value;
          return this;
        }
        public Builder ClearPartyId() {
          PrepareBuilder();
          result.hasPartyId = false;
          result.partyId_ = "";
          return this;
        }
        public bool HasPartyRole {
          get { return result.hasPartyRole; }
        }
        public global::galrotor.order.enums.PartyRole PartyRole {
          get { return result.PartyRole; }
          set { SetPartyRole(value); }
        }
        public Builder SetPartyRole(global::galrotor.order.enums.PartyRole value) {
          PrepareBuilder();
          result.hasPartyRole = true;
          result.partyRole_ = value;
          return this;
        }
        public Builder ClearPartyRole() {
          PrepareBuilder();
          result.hasPartyRole = false;
          result.partyRole_ = global::galrotor.order.enums.PartyRole.PARTY_ROLE_EXECUTING_FIRM;
          return this;
        }
        public pbc::IPopsicleList<global::galrotor.order.PtysSubGrp> PtysSubGrpList {
          get { return PrepareBuilder().ptysSubGrp_; }
        }
        public int PtysSubGrpCount {
          get { return result.PtysSubGrpCount; }
        }
        public global::galrotor.order.PtysSubGrp GetPtysSubGrp(int index) {
          return result.GetPtysSubGrp(index);
        }
        public Builder SetPtysSubGrp(int index, global::galrotor.order.PtysSubGrp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.ptysSubGrp_[index] = value;
          return this;
        }
        public Builder SetPtysSubGrp(int index, global::galrotor.order.PtysSubGrp.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.ptysSubGrp_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddPtysSubGrp(global::galrotor.order.PtysSubGrp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.ptysSubGrp_.Add(value);
          return this;
        }
        public Builder AddPtysSubGrp(global::galrotor.order.PtysSubGrp.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.ptysSubGrp_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangePtysSubGrp(scg::IEnumerable<global::galrotor.order.PtysSubGrp> values) {
          PrepareBuilder();
          result.ptysSubGrp_.Add(values);
          return this;
        }
        public Builder ClearPtysSubGrp() {
          PrepareBuilder();
          result.ptysSubGrp_.Clear();
          return this;
        }
        public bool HasPartyRoleQualifier {
          get { return result.hasPartyRoleQualifier; }
        }
        public global::galrotor.order.enums.PartyRoleQualifier PartyRoleQualifier {
          get { return result.PartyRoleQualifier; }
          set { SetPartyRoleQualifier(value); }
        }
        public Builder SetPartyRoleQualifier(global::galrotor.order.enums.PartyRoleQualifier value) {
          PrepareBuilder();
          result.hasPartyRoleQualifier = true;
          result.partyRoleQualifier_ = value;
          return this;
        }
        public Builder ClearPartyRoleQualifier() {
          PrepareBuilder();
          result.hasPartyRoleQualifier = false;
          result.partyRoleQualifier_ = global::galrotor.order.enums.PartyRoleQualifier.PARTY_ROLE_QUALIFIER_ALGORITHM;
          return this;
        }
        public bool HasPartyTtId {
          get { return result.hasPartyTtId; }
        }
        public ulong PartyTtId {
          get { return result.PartyTtId; }
          set { SetPartyTtId(value); }
        }
        public Builder SetPartyTtId(ulong value) {
          PrepareBuilder();
          result.hasPartyTtId = true;
          result.partyTtId_ = value;
          return this;
        }
        public Builder ClearPartyTtId() {
          PrepareBuilder();
          result.hasPartyTtId = false;
          result.partyTtId_ = 0UL;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PendingApprovalData : pb::GeneratedMessage<PendingApprovalData, PendingApprovalData.Builder> {
    private PendingApprovalData() { }
    private static readonly PendingApprovalData defaultInstance = new PendingApprovalData().MakeReadOnly();
    public static PendingApprovalData DefaultInstance {
      get { return defaultInstance; }
    }
    public override PendingApprovalData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PendingApprovalData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PendingApprovalData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<PendingApprovalData, PendingApprovalData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PendingApprovalData__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private PendingApprovalData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PendingApprovalData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PendingApprovalData, PendingApprovalData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(PendingApprovalData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private PendingApprovalData result;
        private PendingApprovalData PrepareBuilder() {
          if (resultIsReadOnly) {
            PendingApprovalData original = result;
            result = new PendingApprovalData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override PendingApprovalData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override PendingApprovalData DefaultInstanceForType {
          get { return PendingApprovalData.DefaultInstance; }
        }
        public override PendingApprovalData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(PendingApprovalData other) {
          if (other == PendingApprovalData.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PendingApprovalFieldValue : pb::GeneratedMessage<PendingApprovalFieldValue, PendingApprovalFieldValue.Builder> {
    private PendingApprovalFieldValue() { }
    private static readonly PendingApprovalFieldValue defaultInstance = new PendingApprovalFieldValue().MakeReadOnly();
    public static PendingApprovalFieldValue DefaultInstance {
      get { return defaultInstance; }
    }
    public override PendingApprovalFieldValue DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PendingApprovalFieldValue ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PendingApprovalFieldValue__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<PendingApprovalFieldValue, PendingApprovalFieldValue.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PendingApprovalFieldValue__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private PendingApprovalFieldValue MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PendingApprovalFieldValue prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PendingApprovalFieldValue, PendingApprovalFieldValue.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(PendingApprovalFieldValue cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private PendingApprovalFieldValue result;
        private PendingApprovalFieldValue PrepareBuilder() {
          if (resultIsReadOnly) {
            PendingApprovalFieldValue original = result;
            result = new PendingApprovalFieldValue();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override PendingApprovalFieldValue MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override PendingApprovalFieldValue DefaultInstanceForType {
          get { return PendingApprovalFieldValue.DefaultInstance; }
        }
        public override PendingApprovalFieldValue BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(PendingApprovalFieldValue other) {
          if (other == PendingApprovalFieldValue.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PtysSubGrp : pb::GeneratedMessage<PtysSubGrp, PtysSubGrp.Builder> {
    private PtysSubGrp() { }
    private static readonly PtysSubGrp defaultInstance = new PtysSubGrp().MakeReadOnly();
    public static PtysSubGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override PtysSubGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PtysSubGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PtysSubGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<PtysSubGrp, PtysSubGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PtysSubGrp__FieldAccessorTable; }
    }
    public const int PartySubIdFieldNumber = 523;
    private bool hasPartySubId;
    private string partySubId_ = "";
    public bool HasPartySubId {
      get { return hasPartySubId; }
    }
    public string PartySubId {
      get { return partySubId_; }
    }
    public const int PartySubIdTypeFieldNumber = 803;
    private bool hasPartySubIdType;
    private global::galrotor.order.enums.PartySubIDType partySubIdType_ = global::galrotor.order.enums.PartySubIDType.PARTY_SUB_ID_TYPE_FIRM;
    public bool HasPartySubIdType {
      get { return hasPartySubIdType; }
    }
    public global::galrotor.order.enums.PartySubIDType PartySubIdType {
      get { return partySubIdType_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasPartySubId) {
          output.WriteString(523, "party_sub_id", PartySubId);
        }
        if (hasPartySubIdType) {
          output.WriteEnum(803, "party_sub_id_type", (int) PartySubIdType, PartySubIdType);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasPartySubId) {
              size += pb::CodedOutputStream.ComputeStringSize(523, PartySubId);
            }
            if (hasPartySubIdType) {
              size += pb::CodedOutputStream.ComputeEnumSize(803, (int) PartySubIdType);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private PtysSubGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PtysSubGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PtysSubGrp, PtysSubGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(PtysSubGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private PtysSubGrp result;
        private PtysSubGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            PtysSubGrp original = result;
            result = new PtysSubGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override PtysSubGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override PtysSubGrp DefaultInstanceForType {
          get { return PtysSubGrp.DefaultInstance; }
        }
        public override PtysSubGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(PtysSubGrp other) {
          if (other == PtysSubGrp.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasPartySubId) {
            PartySubId = other.PartySubId;
          }
          if (other.HasPartySubIdType) {
            PartySubIdType = other.PartySubIdType;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 4186: {
              result.hasPartySubId = input.ReadString(ref result.partySubId_);
              break;
            }
            case 6424: {
              object unknown;
              if(input.ReadEnum(ref result.partySubIdType_, out unknown)) {
                result.hasPartySubIdType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(803, (ulong)(int)unknown);
              }
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasPartySubId {
          get { return result.hasPartySubId; }
        }
        public string PartySubId {
          get { return result.PartySubId; }
          set { SetPartySubId(value); }
        }
        public Builder SetPartySubId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPartySubId = true;
          result.partySubId_ = value;
          return this;
        }
        public Builder ClearPartySubId() {
          PrepareBuilder();
          result.hasPartySubId = false;
          result.partySubId_ = "";
          return this;
        }
        public bool HasPartySubIdType {
          get { return result.hasPartySubIdType; }
        }
        public global::galrotor.order.enums.PartySubIDType PartySubIdType {
          get { return result.PartySubIdType; }
          set { SetPartySubIdType(value); }
        }
        public Builder SetPartySubIdType(global::galrotor.order.enums.PartySubIDType value) {
          PrepareBuilder();
          result.hasPartySubIdType = true;
          result.partySubIdType_ = value;
          return this;
        }
        public Builder ClearPartySubIdType() {
          PrepareBuilder();
          result.hasPartySubIdType = false;
          result.partySubIdType_ = global::galrotor.order.enums.PartySubIDType.PARTY_SUB_ID_TYPE_FIRM;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InstrumentLeg : pb::GeneratedMessage<InstrumentLeg, InstrumentLeg.Builder> {
    private InstrumentLeg() { }
    private static readonly InstrumentLeg defaultInstance = new InstrumentLeg().MakeReadOnly();
    public static InstrumentLeg DefaultInstance {
      get { return defaultInstance; }
    }
    public override InstrumentLeg DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InstrumentLeg ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentLeg__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InstrumentLeg, InstrumentLeg.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentLeg__FieldAccessorTable; }
    }
    public const int InstrumentIdFieldNumber = 1;
    private bool hasInstrumentId;
    private ulong instrumentId_ = 0UL;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    public ulong InstrumentId {
      get { return instrumentId_; }
    }
    public const int LegPriceFieldNumber = 2;
    private bool hasLegPrice;
    private double legPrice_ = 0D;
    public bool HasLegPrice {
      get { return hasLegPrice; }
    }
    public double LegPrice {
      get { return legPrice_; }
    }
    public const int LegSideFieldNumber = 3;
    private bool hasLegSide;
    private global::galrotor.order.enums.Side legSide_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasLegSide {
      get { return hasLegSide; }
    }
    public global::galrotor.order.enums.Side LegSide {
      get { return legSide_; }
    }
    public const int LegQtyFieldNumber = 4;
    private bool hasLegQty;
    private double legQty_ = 0D;
    public bool HasLegQty {
      get { return hasLegQty; }
    }
    public double LegQty {
      get { return legQty_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasInstrumentId) {
          output.WriteUInt64(1, "instrument_id", InstrumentId);
        }
        if (hasLegPrice) {
          output.WriteDouble(2, "leg_price", LegPrice);
        }
        if (hasLegSide) {
          output.WriteEnum(3, "leg_side", (int) LegSide, LegSide);
        }
        if (hasLegQty) {
          output.WriteDouble(4, "leg_qty", LegQty);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(1, InstrumentId);
            }
            if (hasLegPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, LegPrice);
            }
            if (hasLegSide) {
              size += pb::CodedOutputStream.ComputeEnumSize(3, (int) LegSide);
            }
            if (hasLegQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, LegQty);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InstrumentLeg MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InstrumentLeg prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InstrumentLeg, InstrumentLeg.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InstrumentLeg cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InstrumentLeg result;
        private InstrumentLeg PrepareBuilder() {
          if (resultIsReadOnly) {
            InstrumentLeg original = result;
            result = new InstrumentLeg();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InstrumentLeg MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InstrumentLeg DefaultInstanceForType {
          get { return InstrumentLeg.DefaultInstance; }
        }
        public override InstrumentLeg BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InstrumentLeg other) {
          if (other == InstrumentLeg.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          if (other.HasLegPrice) {
            LegPrice = other.LegPrice;
          }
          if (other.HasLegSide) {
            LegSide = other.LegSide;
          }
          if (other.HasLegQty) {
            LegQty = other.LegQty;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 17: {
              result.hasLegPrice = input.ReadDouble(ref result.legPrice_);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.legSide_, out unknown)) {
                result.hasLegSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 33: {
              result.hasLegQty = input.ReadDouble(ref result.legQty_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasInstrumentId {
          get { return result.hasInstrumentId; }
        }
        public ulong InstrumentId {
          get { return result.InstrumentId; }
          set { SetInstrumentId(value); }
        }
        public Builder SetInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasInstrumentId = true;
          result.instrumentId_ = value;
          return this;
        }
        public Builder ClearInstrumentId() {
          PrepareBuilder();
          result.hasInstrumentId = false;
          result.instrumentId_ = 0UL;
          return this;
        }
        public bool HasLegPrice {
          get { return result.hasLegPrice; }
        }
        public double LegPrice {
          get { return result.LegPrice; }
          set { SetLegPrice(value); }
        }
        public Builder SetLegPrice(double value) {
          PrepareBuilder();
          result.hasLegPrice = true;
          result.legPrice_ = value;
          return this;
        }
        public Builder ClearLegPrice() {
          PrepareBuilder();
          result.hasLegPrice = false;
          result.legPrice_ = 0D;
          return this;
        }
        public bool HasLegSide {
          get { return result.hasLegSide; }
        }
        public global::galrotor.order.enums.Side LegSide {
          get { return result.LegSide; }
          set { SetLegSide(value); }
        }
        public Builder SetLegSide(global::galrotor.order.enums.Side value) {
          PrepareBuilder();
          result.hasLegSide = true;
          result.legSide_ = value;
          return this;
        }
        public Builder ClearLegSide() {
          PrepareBuilder();
          result.hasLegSide = false;
          result.legSide_ = global::galrotor.order.enums.Side.SIDE_BUY;
          return this;
        }
        public bool HasLegQty {
          get { return result.hasLegQty; }
        }
        public double LegQty {
          get { return result.LegQty; }
          set { SetLegQty(value); }
        }
        public Builder SetLegQty(double value) {
          PrepareBuilder();
          result.hasLegQty = true;
          result.legQty_ = value;
          return this;
        }
        public Builder ClearLegQty() {
          PrepareBuilder();
          result.hasLegQty = false;
          result.legQty_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class StrategyParametersGrp : pb::GeneratedMessage<StrategyParametersGrp, StrategyParametersGrp.Builder> {
    private StrategyParametersGrp() { }
    private static readonly StrategyParametersGrp defaultInstance = new StrategyParametersGrp().MakeReadOnly();
    public static StrategyParametersGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override StrategyParametersGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override StrategyParametersGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_StrategyParametersGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<StrategyParametersGrp, StrategyParametersGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_StrategyParametersGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private StrategyParametersGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(StrategyParametersGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<StrategyParametersGrp, StrategyParametersGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(StrategyParametersGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private StrategyParametersGrp result;
        private StrategyParametersGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            StrategyParametersGrp original = result;
            result = new StrategyParametersGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override StrategyParametersGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override StrategyParametersGrp DefaultInstanceForType {
          get { return StrategyParametersGrp.DefaultInstance; }
        }
        public override StrategyParametersGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(StrategyParametersGrp other) {
          if (other == StrategyParametersGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UserParameter : pb::GeneratedMessage<UserParameter, UserParameter.Builder> {
    private UserParameter() { }
    private static readonly UserParameter defaultInstance = new UserParameter().MakeReadOnly();
    public static UserParameter DefaultInstance {
      get { return defaultInstance; }
    }
    public override UserParameter DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UserParameter ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UserParameter__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UserParameter, UserParameter.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UserParameter__FieldAccessorTable; }
    }
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private global::galrotor.order.UserDataType type_ = global::galrotor.order.UserDataType.USER_DATA_TYPE_DOUBLE;
    public bool HasType {
      get { return hasType; }
    }
    public global::galrotor.order.UserDataType Type {
      get { return type_; }
    }
    public const int SubtypeFieldNumber = 3;
    private bool hasSubtype;
    private uint subtype_ = 0;
    public bool HasSubtype {
      get { return hasSubtype; }
    }
    public uint Subtype {
      get { return subtype_; }
    }
    public const int VDoubleFieldNumber = 4;
    private bool hasVDouble;
    private double vDouble_ = 0D;
    public bool HasVDouble {
      get { return hasVDouble; }
    }
    public double VDouble {
      get { return vDouble_; }
    }
    public const int VFloatFieldNumber = 5;
    private bool hasVFloat;
    private float vFloat_ = 0F;
    public bool HasVFloat {
      get { return hasVFloat; }
    }
    public float VFloat {
      get { return vFloat_; }
    }
    public const int VInt32FieldNumber = 6;
    private bool hasVInt32;
    private int vInt32_ = 0;
    public bool HasVInt32 {
      get { return hasVInt32; }
    }
    public int VInt32 {
      get { return vInt32_; }
    }
    public const int VInt64FieldNumber = 7;
    private bool hasVInt64;
    private long vInt64_ = 0L;
    public bool HasVInt64 {
      get { return hasVInt64; }
    }
    public long VInt64 {
      get { return vInt64_; }
    }
    public const int VUint32FieldNumber = 8;
    private bool hasVUint32;
    private uint vUint32_ = 0;
    public bool HasVUint32 {
      get { return hasVUint32; }
    }
    public uint VUint32 {
      get { return vUint32_; }
    }
    public const int VUint64FieldNumber = 9;
    private bool hasVUint64;
    private ulong vUint64_ = 0UL;
    public bool HasVUint64 {
      get { return hasVUint64; }
    }
    public ulong VUint64 {
      get { return vUint64_; }
    }
    public const int VBoolFieldNumber = 10;
    private bool hasVBool;
    private bool vBool_ = false;
    public bool HasVBool {
      get { return hasVBool; }
    }
    public bool VBool {
      get { return vBool_; }
    }
    public const int VStringFieldNumber = 11;
    private bool hasVString;
    private string vString_ = "";
    public bool HasVString {
      get { return hasVString; }
    }
    public string VString {
      get { return vString_; }
    }
    public const int VBytesFieldNumber = 12;
    private bool hasVBytes;
    private pb::ByteString vBytes_ = pb::ByteString.Empty;
    public bool HasVBytes {
      get { return hasVBytes; }
    }
    public pb::ByteString VBytes {
      get { return vBytes_; }
    }
    public const int VUuidFieldNumber = 13;
    private bool hasVUuid;
    private global::galrotor.order.Uuid vUuid_;
    public bool HasVUuid {
      get { return hasVUuid; }
    }
    public global::galrotor.order.Uuid VUuid {
      get { return vUuid_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int VSint32FieldNumber = 14;
    private bool hasVSint32;
    private int vSint32_ = 0;
    public bool HasVSint32 {
      get { return hasVSint32; }
    }
    public int VSint32 {
      get { return vSint32_; }
    }
    public const int VSint64FieldNumber = 15;
    private bool hasVSint64;
    private long vSint64_ = 0L;
    public bool HasVSint64 {
      get { return hasVSint64; }
    }
    public long VSint64 {
      get { return vSint64_; }
    }
    public const int VFixed32FieldNumber = 16;
    private bool hasVFixed32;
    private uint vFixed32_ = 0;
    public bool HasVFixed32 {
      get { return hasVFixed32; }
    }
    public uint VFixed32 {
      get { return vFixed32_; }
    }
    public const int VFixed64FieldNumber = 17;
    private bool hasVFixed64;
    private ulong vFixed64_ = 0UL;
    public bool HasVFixed64 {
      get { return hasVFixed64; }
    }
    public ulong VFixed64 {
      get { return vFixed64_; }
    }
    public const int VSfixed32FieldNumber = 18;
    private bool hasVSfixed32;
    private int vSfixed32_ = 0;
    public bool HasVSfixed32 {
      get { return hasVSfixed32; }
    }
    public int VSfixed32 {
      get { return vSfixed32_; }
    }
    public const int VSfixed64FieldNumber = 19;
    private bool hasVSfixed64;
    private long vSfixed64_ = 0L;
    public bool HasVSfixed64 {
      get { return hasVSfixed64; }
    }
    public long VSfixed64 {
      get { return vSfixed64_; }
    }
    public const int VTimestampFieldNumber = 20;
    private bool hasVTimestamp;
    private ulong vTimestamp_ = 0UL;
    public bool HasVTimestamp {
      get { return hasVTimestamp; }
    }
    public ulong VTimestamp {
      get { return vTimestamp_; }
    }
    public const int FixFieldIdFieldNumber = 21;
    private bool hasFixFieldId;
    private uint fixFieldId_ = 0;
    public bool HasFixFieldId {
      get { return hasFixFieldId; }
    }
    public uint FixFieldId {
      get { return fixFieldId_; }
    }
    public const int VPriceFieldNumber = 22;
    private bool hasVPrice;
    private double vPrice_ = 0D;
    public bool HasVPrice {
      get { return hasVPrice; }
    }
    public double VPrice {
      get { return vPrice_; }
    }
    public const int DisplayNameFieldNumber = 23;
    private bool hasDisplayName;
    private string displayName_ = "";
    public bool HasDisplayName {
      get { return hasDisplayName; }
    }
    public string DisplayName {
      get { return displayName_; }
    }
    public const int AStringFieldNumber = 24;
    private pbc::PopsicleList<string> aString_ = new pbc::PopsicleList<string>();
    public scg::IList<string> AStringList {
      get { return pbc::Lists.AsReadOnly(aString_); }
    }
    public int AStringCount {
      get { return aString_.Count; }
    }
    public string GetAString(int index) {
      return aString_[index];
    }
    public override bool IsInitialized {
      get {
          if (!hasName) return false;
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasName) {
          output.WriteString(1, "name", Name);
        }
        if (hasType) {
          output.WriteEnum(2, "type", (int) Type, Type);
        }
        if (hasSubtype) {
          output.WriteUInt32(3, "subtype", Subtype);
        }
        if (hasVDouble) {
          output.WriteDouble(4, "v_double", VDouble);
        }
        if (hasVFloat) {
          output.WriteFloat(5, "v_float", VFloat);
        }
        if (hasVInt32) {
          output.WriteInt32(6, "v_int32", VInt32);
        }
        if (hasVInt64) {
          output.WriteInt64(7, "v_int64", VInt64);
        }
        if (hasVUint32) {
          output.WriteUInt32(8, "v_uint32", VUint32);
        }
        if (hasVUint64) {
          output.WriteUInt64(9, "v_uint64", VUint64);
        }
        if (hasVBool) {
          output.WriteBool(10, "v_bool", VBool);
        }
        if (hasVString) {
          output.WriteString(11, "v_string", VString);
        }
        if (hasVBytes) {
          output.WriteBytes(12, "v_bytes", VBytes);
        }
        if (hasVUuid) {
          output.WriteMessage(13, "v_uuid", VUuid);
        }
        if (hasVSint32) {
          output.WriteSInt32(14, "v_sint32", VSint32);
        }
        if (hasVSint64) {
          output.WriteSInt64(15, "v_sint64", VSint64);
        }
        if (hasVFixed32) {
          output.WriteFixed32(16, "v_fixed32", VFixed32);
        }
        if (hasVFixed64) {
          output.WriteFixed64(17, "v_fixed64", VFixed64);
        }
        if (hasVSfixed32) {
          output.WriteSFixed32(18, "v_sfixed32", VSfixed32);
        }
        if (hasVSfixed64) {
          output.WriteSFixed64(19, "v_sfixed64", VSfixed64);
        }
        if (hasVTimestamp) {
          output.WriteUInt64(20, "v_timestamp", VTimestamp);
        }
        if (hasFixFieldId) {
          output.WriteUInt32(21, "fix_field_id", FixFieldId);
        }
        if (hasVPrice) {
          output.WriteDouble(22, "v_price", VPrice);
        }
        if (hasDisplayName) {
          output.WriteString(23, "display_name", DisplayName);
        }
        if (aString_.Count > 0) {
          output.WriteStringArray(24, "a_string", aString_);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasName) {
              size += pb::CodedOutputStream.ComputeStringSize(1, Name);
            }
            if (hasType) {
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
            }
            if (hasSubtype) {
              size += pb::CodedOutputStream.ComputeUInt32Size(3, Subtype);
            }
            if (hasVDouble) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, VDouble);
            }
            if (hasVFloat) {
              size += pb::CodedOutputStream.ComputeFloatSize(5, VFloat);
            }
            if (hasVInt32) {
              size += pb::CodedOutputStream.ComputeInt32Size(6, VInt32);
            }
            if (hasVInt64) {
              size += pb::CodedOutputStream.ComputeInt64Size(7, VInt64);
            }
            if (hasVUint32) {
              size += pb::CodedOutputStream.ComputeUInt32Size(8, VUint32);
            }
            if (hasVUint64) {
              size += pb::CodedOutputStream.ComputeUInt64Size(9, VUint64);
            }
            if (hasVBool) {
              size += pb::CodedOutputStream.ComputeBoolSize(10, VBool);
            }
            if (hasVString) {
              size += pb::CodedOutputStream.ComputeStringSize(11, VString);
            }
            if (hasVBytes) {
              size += pb::CodedOutputStream.ComputeBytesSize(12, VBytes);
            }
            if (hasVUuid) {
              size += pb::CodedOutputStream.ComputeMessageSize(13, VUuid);
            }
            if (hasVSint32) {
              size += pb::CodedOutputStream.ComputeSInt32Size(14, VSint32);
            }
            if (hasVSint64) {
              size += pb::CodedOutputStream.ComputeSInt64Size(15, VSint64);
            }
            if (hasVFixed32) {
              size += pb::CodedOutputStream.ComputeFixed32Size(16, VFixed32);
            }
            if (hasVFixed64) {
              size += pb::CodedOutputStream.ComputeFixed64Size(17, VFixed64);
            }
            if (hasVSfixed32) {
              size += pb::CodedOutputStream.ComputeSFixed32Size(18, VSfixed32);
            }
            if (hasVSfixed64) {
              size += pb::CodedOutputStream.ComputeSFixed64Size(19, VSfixed64);
            }
            if (hasVTimestamp) {
              size += pb::CodedOutputStream.ComputeUInt64Size(20, VTimestamp);
            }
            if (hasFixFieldId) {
              size += pb::CodedOutputStream.ComputeUInt32Size(21, FixFieldId);
            }
            if (hasVPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(22, VPrice);
            }
            if (hasDisplayName) {
              size += pb::CodedOutputStream.ComputeStringSize(23, DisplayName);
            }
            foreach (string element in aString_) {
              size += pb::CodedOutputStream.ComputeStringSize(24, element);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UserParameter MakeReadOnly() {
        aString_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserParameter prototype) {
      return new Builder(prototype);
    }
    #region Nested types
    public static partial class Types {
      public enum Defaults {
        INVALID_FIX_FIELD_ID = 0
      }
    }
    #endregion
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UserParameter, UserParameter.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UserParameter cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UserParameter result;
        private UserParameter PrepareBuilder() {
          if (resultIsReadOnly) {
            UserParameter original = result;
            result = new UserParameter();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UserParameter MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UserParameter DefaultInstanceForType {
          get { return UserParameter.DefaultInstance; }
        }
        public override UserParameter BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UserParameter other) {
          if (other == UserParameter.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasName) {
            Name = other.Name;
          }
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasSubtype) {
            Subtype = other.Subtype;
          }
          if (other.HasVDouble) {
            VDouble = other.VDouble;
          }
          if (other.HasVFloat) {
            VFloat = other.VFloat;
          }
          if (other.HasVInt32) {
            VInt32 = other.VInt32;
          }
          if (other.HasVInt64) {
            VInt64 = other.VInt64;
          }
          if (other.HasVUint32) {
            VUint32 = other.VUint32;
          }
          if (other.HasVUint64) {
            VUint64 = other.VUint64;
          }
          if (other.HasVBool) {
            VBool = other.VBool;
          }
          if (other.HasVString) {
            VString = other.VString;
          }
          if (other.HasVBytes) {
            VBytes = other.VBytes;
          }
          if (other.HasVUuid) {
            MergeVUuid(other.VUuid);
          }
          if (other.HasVSint32) {
            VSint32 = other.VSint32;
          }
          if (other.HasVSint64) {
            VSint64 = other.VSint64;
          }
          if (other.HasVFixed32) {
            VFixed32 = other.VFixed32;
          }
          if (other.HasVFixed64) {
            VFixed64 = other.VFixed64;
          }
          if (other.HasVSfixed32) {
            VSfixed32 = other.VSfixed32;
          }
          if (other.HasVSfixed64) {
            VSfixed64 = other.VSfixed64;
          }
          if (other.HasVTimestamp) {
            VTimestamp = other.VTimestamp;
          }
          if (other.HasFixFieldId) {
            FixFieldId = other.FixFieldId;
          }
          if (other.HasVPrice) {
            VPrice = other.VPrice;
          }
          if (other.HasDisplayName) {
            DisplayName = other.DisplayName;
          }
          if (other.aString_.Count != 0) {
            result.aString_.Add(other.aString_);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 24: {
              result.hasSubtype = input.ReadUInt32(ref result.subtype_);
              break;
            }
            case 33: {
              result.hasVDouble = input.ReadDouble(ref result.vDouble_);
              break;
            }
            case 45: {
              result.hasVFloat = input.ReadFloat(ref result.vFloat_);
              break;
            }
            case 48: {
              result.hasVInt32 = input.ReadInt32(ref result.vInt32_);
              break;
            }
            case 56: {
              result.hasVInt64 = input.ReadInt64(ref result.vInt64_);
              break;
            }
            case 64: {
              result.hasVUint32 = input.ReadUInt32(ref result.vUint32_);
              break;
            }
            case 72: {
              result.hasVUint64 = input.ReadUInt64(ref result.vUint64_);
              break;
            }
            case 80: {
              result.hasVBool = input.ReadBool(ref result.vBool_);
              break;
            }
            case 90: {
              result.hasVString = input.ReadString(ref result.vString_);
              break;
            }
            case 98: {
              result.hasVBytes = input.ReadBytes(ref result.vBytes_);
              break;
            }
            case 106: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasVUuid) {
                subBuilder.MergeFrom(VUuid);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VUuid = subBuilder.BuildPartial();
              break;
            }
            case 112: {
              result.hasVSint32 = input.ReadSInt32(ref result.vSint32_);
              break;
            }
            case 120: {
              result.hasVSint64 = input.ReadSInt64(ref result.vSint64_);
              break;
            }
            case 133: {
              result.hasVFixed32 = input.ReadFixed32(ref result.vFixed32_);
              break;
            }
            case 137: {
              result.hasVFixed64 = input.ReadFixed64(ref result.vFixed64_);
              break;
            }
            case 149: {
              result.hasVSfixed32 = input.ReadSFixed32(ref result.vSfixed32_);
              break;
            }
            case 153: {
              result.hasVSfixed64 = input.ReadSFixed64(ref result.vSfixed64_);
              break;
            }
            case 160: {
              result.hasVTimestamp = input.ReadUInt64(ref result.vTimestamp_);
              break;
            }
            case 168: {
              result.hasFixFieldId = input.ReadUInt32(ref result.fixFieldId_);
              break;
            }
            case 177: {
              result.hasVPrice = input.ReadDouble(ref result.vPrice_);
              break;
            }
            case 186: {
              result.hasDisplayName = input.ReadString(ref result.displayName_);
              break;
            }
            case 194: {
              input.ReadStringArray(tag, field_name, result.aString_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasName {
          get { return result.hasName; }
        }
        public string Name {
          get { return result.Name; }
          set { SetName(value); }
        }
        public Builder SetName(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasName = true;
          result.name_ = value;
          return this;
        }
        public Builder ClearName() {
          PrepareBuilder();
          result.hasName = false;
          result.name_ = "";
          return this;
        }
        public bool HasType {
          get { return result.hasType; }
        }
        public global::galrotor.order.UserDataType Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        public Builder SetType(global::galrotor.order.UserDataType value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          result.type_ = global::galrotor.order.UserDataType.USER_DATA_TYPE_DOUBLE;
          return this;
        }
        public bool HasSubtype {
          get { return result.hasSubtype; }
        }
        public uint Subtype {
          get { return result.Subtype; }
          set { SetSubtype(value); }
        }
        public Builder SetSubtype(uint value) {
          PrepareBuilder();
          result.hasSubtype = true;
          result.subtype_ = value;
          return this;
        }
        public Builder ClearSubtype() {
          PrepareBuilder();
          result.hasSubtype = false;
          result.subtype_ = 0;
          return this;
        }
        public bool HasVDouble {
          get { return result.hasVDouble; }
        }
        public double VDouble {
          get { return result.VDouble; }
          set { SetVDouble(value); }
        }
        public Builder SetVDouble(double value) {
          PrepareBuilder();
          result.hasVDouble = true;
          result.vDouble_ = value;
          return this;
        }
        public Builder ClearVDouble() {
          PrepareBuilder();
          result.hasVDouble = false;
          result.vDouble_ = 0D;
          return this;
        }
        public bool HasVFloat {
          get { return result.hasVFloat; }
        }
        public float VFloat {
          get { return result.VFloat; }
          set { SetVFloat(value); }
        }
        public Builder SetVFloat(float value) {
          PrepareBuilder();
          result.hasVFloat = true;
          result.vFloat_ = value;
          return this;
        }
        public Builder ClearVFloat() {
          PrepareBuilder();
          result.hasVFloat = false;
          result.vFloat_ = 0F;
          return this;
        }
        public bool HasVInt32 {
          get { return result.hasVInt32; }
        }
        public int VInt32 {
          get { return result.VInt32; }
          set { SetVInt32(value); }
        }
        public Builder SetVInt32(int value) {
          PrepareBuilder();
          result.hasVInt32 = true;
          result.vInt32_ = value;
          return this;
        }
        public Builder ClearVInt32() {
          PrepareBuilder();
          result.hasVInt32 = false;
          result.vInt32_ = 0;
          return this;
        }
        public bool HasVInt64 {
          get { return result.hasVInt64; }
        }
        public long VInt64 {
          get { return result.VInt64; }
          set { SetVInt64(value); }
        }
        public Builder SetVInt64(long value) {
          PrepareBuilder();
          result.hasVInt64 = true;
          result.vInt64_ = value;
          return this;
        }
        public Builder ClearVInt64() {
          PrepareBuilder();
          result.hasVInt64 = false;
          result.vInt64_ = 0L;
          return this;
        }
        public bool HasVUint32 {
          get { return result.hasVUint32; }
        }
        public uint VUint32 {
          get { return result.VUint32; }
          set { SetVUint32(value); }
        }
        public Builder SetVUint32(uint value) {
          PrepareBuilder();
          result.hasVUint32 = true;
          result.vUint32_ = value;
          return this;
        }
        public Builder ClearVUint32() {
          PrepareBuilder();
          result.hasVUint32 = false;
          result.vUint32_ = 0;
          return this;
        }
        public bool HasVUint64 {
          get { return result.hasVUint64; }
        }
        public ulong VUint64 {
          get { return result.VUint64; }
          set { SetVUint64(value); }
        }
        public Builder SetVUint64(ulong value) {
          PrepareBuilder();
          result.hasVUint64 = true;
          result.vUint64_ = value;
          return this;
        }
        public Builder ClearVUint64() {
          PrepareBuilder();
          result.hasVUint64 = false;
          result.vUint64_ = 0UL;
          return this;
        }
        public bool HasVBool {
          get { return result.hasVBool; }
        }
        public bool VBool {
          get { return result.VBool; }
          set { SetVBool(value); }
        }
        public Builder SetVBool(bool value) {
          PrepareBuilder();
          result.hasVBool = true;
          result.vBool_ = value;
          return this;
        }
        public Builder ClearVBool() {
          PrepareBuilder();
          result.hasVBool = false;
          result.vBool_ = false;
          return this;
        }
        public bool HasVString {
          get { return result.hasVString; }
        }
        public string VString {
          get { return result.VString; }
          set { SetVString(value); }
        }
        public Builder SetVString(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVString = true;
          result.vString_ = value;
          return this;
        }
        public Builder ClearVString() {
          PrepareBuilder();
          result.hasVString = false;
          result.vString_ = "";
          return this;
        }
        public bool HasVBytes {
          get { return result.hasVBytes; }
        }
        public pb::ByteString VBytes {
          get { return result.VBytes; }
          set { SetVBytes(value); }
        }
        public Builder SetVBytes(pb::ByteString value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVBytes = true;
          result.vBytes_ = value;
          return this;
        }
        public Builder ClearVBytes() {
          PrepareBuilder();
          result.hasVBytes = false;
          result.vBytes_ = pb::ByteString.Empty;
          return this;
        }
        public bool HasVUuid {
          get { return result.hasVUuid; }
        }
        public global::galrotor.order.Uuid VUuid {
          get { return result.VUuid; }
          set { SetVUuid(value); }
        }
        public Builder SetVUuid(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVUuid = true;
          result.vUuid_ = value;
          return this;
        }
        public Builder SetVUuid(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVUuid = true;
          result.vUuid_ = builderForValue.Build();
          return this;
        }
        public Builder MergeVUuid(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasVUuid &&
              result.vUuid_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.vUuid_ = global::galrotor.order.Uuid.CreateBuilder(result.vUuid_).MergeFrom(value).BuildPartial();
          } else {
            result.vUuid_ = value;
          }
          result.hasVUuid = true;
          return this;
        }
        public Builder ClearVUuid() {
          PrepareBuilder();
          result.hasVUuid = false;
          result.vUuid_ = null;
          return this;
        }
        public bool HasVSint32 {
          get { return result.hasVSint32; }
        }
        public int VSint32 {
          get { return result.VSint32; }
          set { SetVSint32(value); }
        }
        public Builder SetVSint32(int value) {
          PrepareBuilder();
          result.hasVSint32 = true;
          result.vSint32_ = value;
          return this;
        }
        public Builder ClearVSint32() {
          PrepareBuilder();
          result.hasVSint32 = false;
          result.vSint32_ = 0;
          return this;
        }
        public bool HasVSint64 {
          get { return result.hasVSint64; }
        }
        public long VSint64 {
          get { return result.VSint64; }
          set { SetVSint64(value); }
        }
        public Builder SetVSint64(long value) {
          PrepareBuilder();
          result.hasVSint64 = true;
          result.vSint64_ = value;
          return this;
        }
        public Builder ClearVSint64() {
          PrepareBuilder();
          result.hasVSint64 = false;
          result.vSint64_ = 0L;
          return this;
        }
        public bool HasVFixed32 {
          get { return result.hasVFixed32; }
        }
        public uint VFixed32 {
          get { return result.VFixed32; }
          set { SetVFixed32(value); }
        }
        public Builder SetVFixed32(uint value) {
          PrepareBuilder();
          result.hasVFixed32 = true;
          result.vFixed32_ = value;
          return this;
        }
        public Builder ClearVFixed32() {
          PrepareBuilder();
          result.hasVFixed32 = false;
          result.vFixed32_ = 0;
          return this;
        }
        public bool HasVFixed64 {
          get { return result.hasVFixed64; }
        }
        public ulong VFixed64 {
          get { return result.VFixed64; }
          set { SetVFixed64(value); }
        }
        public Builder SetVFixed64(ulong value) {
          PrepareBuilder();
          result.hasVFixed64 = true;
          result.vFixed64_ = value;
          return this;
        }
        public Builder ClearVFixed64() {
          PrepareBuilder();
          result.hasVFixed64 = false;
          result.vFixed64_ = 0UL;
          return this;
        }
        public bool HasVSfixed32 {
          get { return result.hasVSfixed32; }
        }
        public int VSfixed32 {
          get { return result.VSfixed32; }
          set { SetVSfixed32(value); }
        }
        public Builder SetVSfixed32(int value) {
          PrepareBuilder();
          result.hasVSfixed32 = true;
          result.vSfixed32_ = value;
          return this;
        }
        public Builder ClearVSfixed32() {
          PrepareBuilder();
          result.hasVSfixed32 = false;
          result.vSfixed32_ = 0;
          return this;
        }
        public bool HasVSfixed64 {
          get { return result.hasVSfixed64; }
        }
        public long VSfixed64 {
          get { return result.VSfixed64; }
          set { SetVSfixed64(value); }
        }
        public Builder SetVSfixed64(long value) {
          PrepareBuilder();
          result.hasVSfixed64 = true;
          result.vSfixed64_ = value;
          return this;
        }
        public Builder ClearVSfixed64() {
          PrepareBuilder();
          result.hasVSfixed64 = false;
          result.vSfixed64_ = 0L;
          return this;
        }
        public bool HasVTimestamp {
          get { return result.hasVTimestamp; }
        }
        public ulong VTimestamp {
          get { return result.VTimestamp; }
          set { SetVTimestamp(value); }
        }
        public Builder SetVTimestamp(ulong value) {
          PrepareBuilder();
          result.hasVTimestamp = true;
          result.vTimestamp_ = value;
          return this;
        }
        public Builder ClearVTimestamp() {
          PrepareBuilder();
          result.hasVTimestamp = false;
          result.vTimestamp_ = 0UL;
          return this;
        }
        public bool HasFixFieldId {
          get { return result.hasFixFieldId; }
        }
        public uint FixFieldId {
          get { return result.FixFieldId; }
          set { SetFixFieldId(value); }
        }
        public Builder SetFixFieldId(uint value) {
          PrepareBuilder();
          result.hasFixFieldId = true;
          result.fixFieldId_ = value;
          return this;
        }
        public Builder ClearFixFieldId() {
          PrepareBuilder();
          result.hasFixFieldId = false;
          result.fixFieldId_ = 0;
          return this;
        }
        public bool HasVPrice {
          get { return result.hasVPrice; }
        }
        public double VPrice {
          get { return result.VPrice; }
          set { SetVPrice(value); }
        }
        public Builder SetVPrice(double value) {
          PrepareBuilder();
          result.hasVPrice = true;
          result.vPrice_ = value;
          return this;
        }
        public Builder ClearVPrice() {
          PrepareBuilder();
          result.hasVPrice = false;
          result.vPrice_ = 0D;
          return this;
        }
        public bool HasDisplayName {
          get { return result.hasDisplayName; }
        }
        public string DisplayName {
          get { return result.DisplayName; }
          set { SetDisplayName(value); }
        }
        public Builder SetDisplayName(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasDisplayName = true;
          result.displayName_ = value;
          return this;
        }
        public Builder ClearDisplayName() {
          PrepareBuilder();
          result.hasDisplayName = false;
          result.displayName_ = "";
          return this;
        }
        public pbc::IPopsicleList<string> AStringList {
          get { return PrepareBuilder().aString_; }
        }
        public int AStringCount {
          get { return result.AStringCount; }
        }
        public string GetAString(int index) {
          return result.GetAString(index);
        }
        public Builder SetAString(int index, string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.aString_[index] = value;
          return this;
        }
        public Builder AddAString(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.aString_.Add(value);
          return this;
        }
        public Builder AddRangeAString(scg::IEnumerable<string> values) {
          PrepareBuilder();
          result.aString_.Add(values);
          return this;
        }
        public Builder ClearAString() {
          PrepareBuilder();
          result.aString_.Clear();
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UserParameters : pb::GeneratedMessage<UserParameters, UserParameters.Builder> {
    private UserParameters() { }
    private static readonly UserParameters defaultInstance = new UserParameters().MakeReadOnly();
    public static UserParameters DefaultInstance {
      get { return defaultInstance; }
    }
    public override UserParameters DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UserParameters ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UserParameters__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<UserParameters, UserParameters.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_UserParameters__FieldAccessorTable; }
    }
    public const int UserParameterListFieldNumber = 1;
    private pbc::PopsicleList<global::galrotor.order.UserParameter> userParameterList_ = new pbc::PopsicleList<global::galrotor.order.UserParameter>();
    public scg::IList<global::galrotor.order.UserParameter> UserParameterListList {
      get { return userParameterList_; }
    }
    public int UserParameterListCount {
      get { return userParameterList_.Count; }
    }
    public global::galrotor.order.UserParameter GetUserParameterList(int index) {
      return userParameterList_[index];
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (userParameterList_.Count > 0) {
          output.WriteMessageArray(1, "user_parameter_list", userParameterList_);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            foreach (global::galrotor.order.UserParameter element in UserParameterListList) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, element);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private UserParameters MakeReadOnly() {
        userParameterList_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UserParameters prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<UserParameters, UserParameters.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(UserParameters cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private UserParameters result;
        private UserParameters PrepareBuilder() {
          if (resultIsReadOnly) {
            UserParameters original = result;
            result = new UserParameters();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override UserParameters MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override UserParameters DefaultInstanceForType {
          get { return UserParameters.DefaultInstance; }
        }
        public override UserParameters BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(UserParameters other) {
          if (other == UserParameters.DefaultInstance) return this;
          PrepareBuilder();
          if (other.userParameterList_.Count != 0) {
            result.userParameterList_.Add(other.userParameterList_);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.userParameterList_, global::galrotor.order.UserParameter.DefaultInstance, extensionRegistry);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public pbc::IPopsicleList<global::galrotor.order.UserParameter> UserParameterListList {
          get { return PrepareBuilder().userParameterList_; }
        }
        public int UserParameterListCount {
          get { return result.UserParameterListCount; }
        }
        public global::galrotor.order.UserParameter GetUserParameterList(int index) {
          return result.GetUserParameterList(index);
        }
        public Builder SetUserParameterList(int index, global::galrotor.order.UserParameter value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.userParameterList_[index] = value;
          return this;
        }
        public Builder SetUserParameterList(int index, global::galrotor.order.UserParameter.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.userParameterList_[index] = builderForValue.Build();
          return this;
        }
        public Builder AddUserParameterList(global::galrotor.order.UserParameter value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.userParameterList_.Add(value);
          return this;
        }
        public Builder AddUserParameterList(global::galrotor.order.UserParameter.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.userParameterList_.Add(builderForValue.Build());
          return this;
        }
        public Builder AddRangeUserParameterList(scg::IEnumerable<global::galrotor.order.UserParameter> values) {
          PrepareBuilder();
          result.userParameterList_.Add(values);
          return this;
        }
        public Builder ClearUserParameterList() {
          PrepareBuilder();
          result.userParameterList_.Clear();
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ScoreParameter : pb::GeneratedMessage<ScoreParameter, ScoreParameter.Builder> {
    private ScoreParameter() { }
    private static readonly ScoreParameter defaultInstance = new ScoreParameter().MakeReadOnly();
    public static ScoreParameter DefaultInstance {
      get { return defaultInstance; }
    }
    public override ScoreParameter DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ScoreParameter ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ScoreParameter__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ScoreParameter, ScoreParameter.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ScoreParameter__FieldAccessorTable; }
    }
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private global::galrotor.order.ScoreDataType type_ = global::galrotor.order.ScoreDataType.SCORE_DATA_TYPE_DOUBLE;
    public bool HasType {
      get { return hasType; }
    }
    public global::galrotor.order.ScoreDataType Type {
      get { return type_; }
    }
    public const int VDoubleFieldNumber = 3;
    private bool hasVDouble;
    private double vDouble_ = 0D;
    public bool HasVDouble {
      get { return hasVDouble; }
    }
    public double VDouble {
      get { return vDouble_; }
    }
    public const int VFloatFieldNumber = 4;
    private bool hasVFloat;
    private float vFloat_ = 0F;
    public bool HasVFloat {
      get { return hasVFloat; }
    }
    public float VFloat {
      get { return vFloat_; }
    }
    public const int VInt32FieldNumber = 5;
    private bool hasVInt32;
    private int vInt32_ = 0;
    public bool HasVInt32 {
      get { return hasVInt32; }
    }
    public int VInt32 {
      get { return vInt32_; }
    }
    public const int VInt64FieldNumber = 6;
    private bool hasVInt64;
    private long vInt64_ = 0L;
    public bool HasVInt64 {
      get { return hasVInt64; }
    }
    public long VInt64 {
      get { return vInt64_; }
    }
    public const int VUint64FieldNumber = 7;
    private bool hasVUint64;
    private ulong vUint64_ = 0UL;
    public bool HasVUint64 {
      get { return hasVUint64; }
    }
    public ulong VUint64 {
      get { return vUint64_; }
    }
    public const int VBoolFieldNumber = 8;
    private bool hasVBool;
    private bool vBool_ = false;
    public bool HasVBool {
      get { return hasVBool; }
    }
    public bool VBool {
      get { return vBool_; }
    }
    public const int VStringFieldNumber = 9;
    private bool hasVString;
    private string vString_ = "";
    public bool HasVString {
      get { return hasVString; }
    }
    public string VString {
      get { return vString_; }
    }
    public const int VUuidFieldNumber = 10;
    private bool hasVUuid;
    private global::galrotor.order.Uuid vUuid_;
    public bool HasVUuid {
      get { return hasVUuid; }
    }
    public global::galrotor.order.Uuid VUuid {
      get { return vUuid_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int AStringFieldNumber = 11;
    private pbc::PopsicleList<string> aString_ = new pbc::PopsicleList<string>();
    public scg::IList<string> AStringList {
      get { return pbc::Lists.AsReadOnly(aString_); }
    }
    public int AStringCount {
      get { return aString_.Count; }
    }
    public string GetAString(int index) {
      return aString_[index];
    }
    public override bool IsInitialized {
      get {
          if (!hasName) return false;
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasName) {
          output.WriteString(1, "name", Name);
        }
        if (hasType) {
          output.WriteEnum(2, "type", (int) Type, Type);
        }
        if (hasVDouble) {
          output.WriteDouble(3, "v_double", VDouble);
        }
        if (hasVFloat) {
          output.WriteFloat(4, "v_float", VFloat);
        }
        if (hasVInt32) {
          output.WriteInt32(5, "v_int32", VInt32);
        }
        if (hasVInt64) {
          output.WriteInt64(6, "v_int64", VInt64);
        }
        if (hasVUint64) {
          output.WriteUInt64(7, "v_uint64", VUint64);
        }
        if (hasVBool) {
          output.WriteBool(8, "v_bool", VBool);
        }
        if (hasVString) {
          output.WriteString(9, "v_string", VString);
        }
        if (hasVUuid) {
          output.WriteMessage(10, "v_uuid", VUuid);
        }
        if (aString_.Count > 0) {
          output.WriteStringArray(11, "a_string", aString_);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasName) {
              size += pb::CodedOutputStream.ComputeStringSize(1, Name);
            }
            if (hasType) {
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
            }
            if (hasVDouble) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, VDouble);
            }
            if (hasVFloat) {
              size += pb::CodedOutputStream.ComputeFloatSize(4, VFloat);
            }
            if (hasVInt32) {
              size += pb::CodedOutputStream.ComputeInt32Size(5, VInt32);
            }
            if (hasVInt64) {
              size += pb::CodedOutputStream.ComputeInt64Size(6, VInt64);
            }
            if (hasVUint64) {
              size += pb::CodedOutputStream.ComputeUInt64Size(7, VUint64);
            }
            if (hasVBool) {
              size += pb::CodedOutputStream.ComputeBoolSize(8, VBool);
            }
            if (hasVString) {
              size += pb::CodedOutputStream.ComputeStringSize(9, VString);
            }
            if (hasVUuid) {
              size += pb::CodedOutputStream.ComputeMessageSize(10, VUuid);
            }
            foreach (string element in aString_) {
              size += pb::CodedOutputStream.ComputeStringSize(11, element);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ScoreParameter MakeReadOnly() {
        aString_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ScoreParameter prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ScoreParameter, ScoreParameter.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ScoreParameter cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ScoreParameter result;
        private ScoreParameter PrepareBuilder() {
          if (resultIsReadOnly) {
            ScoreParameter original = result;
            result = new ScoreParameter();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ScoreParameter MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ScoreParameter DefaultInstanceForType {
          get { return ScoreParameter.DefaultInstance; }
        }
        public override ScoreParameter BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ScoreParameter other) {
          if (other == ScoreParameter.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasName) {
            Name = other.Name;
          }
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasVDouble) {
            VDouble = other.VDouble;
          }
          if (other.HasVFloat) {
            VFloat = other.VFloat;
          }
          if (other.HasVInt32) {
            VInt32 = other.VInt32;
          }
          if (other.HasVInt64) {
            VInt64 = other.VInt64;
          }
          if (other.HasVUint64) {
            VUint64 = other.VUint64;
          }
          if (other.HasVBool) {
            VBool = other.VBool;
          }
          if (other.HasVString) {
            VString = other.VString;
          }
          if (other.HasVUuid) {
            MergeVUuid(other.VUuid);
          }
          if (other.aString_.Count != 0) {
            result.aString_.Add(other.aString_);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 25: {
              result.hasVDouble = input.ReadDouble(ref result.vDouble_);
              break;
            }
            case 37: {
              result.hasVFloat = input.ReadFloat(ref result.vFloat_);
              break;
            }
            case 40: {
              result.hasVInt32 = input.ReadInt32(ref result.vInt32_);
              break;
            }
            case 48: {
              result.hasVInt64 = input.ReadInt64(ref result.vInt64_);
              break;
            }
            case 56: {
              result.hasVUint64 = input.ReadUInt64(ref result.vUint64_);
              break;
            }
            case 64: {
              result.hasVBool = input.ReadBool(ref result.vBool_);
              break;
            }
            case 74: {
              result.hasVString = input.ReadString(ref result.vString_);
              break;
            }
            case 82: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasVUuid) {
                subBuilder.MergeFrom(VUuid);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              VUuid = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              input.ReadStringArray(tag, field_name, result.aString_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasName {
          get { return result.hasName; }
        }
        public string Name {
          get { return result.Name; }
          set { SetName(value); }
        }
        public Builder SetName(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasName = true;
          result.name_ = value;
          return this;
        }
        public Builder ClearName() {
          PrepareBuilder();
          result.hasName = false;
          result.name_ = "";
          return this;
        }
        public bool HasType {
          get { return result.hasType; }
        }
        public global::galrotor.order.ScoreDataType Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        public Builder SetType(global::galrotor.order.ScoreDataType value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          result.type_ = global::galrotor.order.ScoreDataType.SCORE_DATA_TYPE_DOUBLE;
          return this;
        }
        public bool HasVDouble {
          get { return result.hasVDouble; }
        }
        public double VDouble {
          get { return result.VDouble; }
          set { SetVDouble(value); }
        }
        public Builder SetVDouble(double value) {
          PrepareBuilder();
          result.hasVDouble = true;
          result.vDouble_ = value;
          return this;
        }
        public Builder ClearVDouble() {
          PrepareBuilder();
          result.hasVDouble = false;
          result.vDouble_ = 0D;
          return this;
        }
        public bool HasVFloat {
          get { return result.hasVFloat; }
        }
        public float VFloat {
          get { return result.VFloat; }
          set { SetVFloat(value); }
        }
        public Builder SetVFloat(float value) {
          PrepareBuilder();
          result.hasVFloat = true;
          result.vFloat_ = value;
          return this;
        }
        public Builder ClearVFloat() {
          PrepareBuilder();
          result.hasVFloat = false;
          result.vFloat_ = 0F;
          return this;
        }
        public bool HasVInt32 {
          get { return result.hasVInt32; }
        }
        public int VInt32 {
          get { return result.VInt32; }
          set { SetVInt32(value); }
        }
        public Builder SetVInt32(int value) {
          PrepareBuilder();
          result.hasVInt32 = true;
          result.vInt32_ = value;
          return this;
        }
        public Builder ClearVInt32() {
          PrepareBuilder();
          result.hasVInt32 = false;
          result.vInt32_ = 0;
          return this;
        }
        public bool HasVInt64 {
          get { return result.hasVInt64; }
        }
        public long VInt64 {
          get { return result.VInt64; }
          set { SetVInt64(value); }
        }
        public Builder SetVInt64(long value) {
          PrepareBuilder();
          result.hasVInt64 = true;
          result.vInt64_ = value;
          return this;
        }
        public Builder ClearVInt64() {
          PrepareBuilder();
          result.hasVInt64 = false;
          result.vInt64_ = 0L;
          return this;
        }
        public bool HasVUint64 {
          get { return result.hasVUint64; }
        }
        public ulong VUint64 {
          get { return result.VUint64; }
          set { SetVUint64(value); }
        }
        public Builder SetVUint64(ulong value) {
          PrepareBuilder();
          result.hasVUint64 = true;
          result.vUint64_ = value;
          return this;
        }
        public Builder ClearVUint64() {
          PrepareBuilder();
          result.hasVUint64 = false;
          result.vUint64_ = 0UL;
          return this;
        }
        public bool HasVBool {
          get { return result.hasVBool; }
        }
        public bool VBool {
          get { return result.VBool; }
          set { SetVBool(value); }
        }
        public Builder SetVBool(bool value) {
          PrepareBuilder();
          result.hasVBool = true;
          result.vBool_ = value;
          return this;
        }
        public Builder ClearVBool() {
          PrepareBuilder();
          result.hasVBool = false;
          result.vBool_ = false;
          return this;
        }
        public bool HasVString {
          get { return result.hasVString; }
        }
        public string VString {
          get { return result.VString; }
          set { SetVString(value); }
        }
        public Builder SetVString(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVString = true;
          result.vString_ = value;
          return this;
        }
        public Builder ClearVString() {
          PrepareBuilder();
          result.hasVString = false;
          result.vString_ = "";
          return this;
        }
        public bool HasVUuid {
          get { return result.hasVUuid; }
        }
        public global::galrotor.order.Uuid VUuid {
          get { return result.VUuid; }
          set { SetVUuid(value); }
        }
        public Builder SetVUuid(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVUuid = true;
          result.vUuid_ = value;
          return this;
        }
        public Builder SetVUuid(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVUuid = true;
          result.vUuid_ = builderForValue.Build();
          return this;
        }
        public Builder MergeVUuid(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasVUuid &&
              result.vUuid_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.vUuid_ = global::galrotor.order.Uuid.CreateBuilder(result.vUuid_).MergeFrom(value).BuildPartial();
          } else {
            result.vUuid_ = value;
          }
          result.hasVUuid = true;
          return this;
        }
        public Builder ClearVUuid() {
          PrepareBuilder();
          result.hasVUuid = false;
          result.vUuid_ = null;
          return this;
        }
        public pbc::IPopsicleList<string> AStringList {
          get { return PrepareBuilder().aString_; }
        }
        public int AStringCount {
          get { return result.AStringCount; }
        }
        public string GetAString(int index) {
          return result.GetAString(index);
        }
        public Builder SetAString(int index, string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.aString_[index] = value;
          return this;
        }
        public Builder AddAString(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.aString_.Add(value);
          return this;
        }
        public Builder AddRangeAString(scg::IEnumerable<string> values) {
          PrepareBuilder();
          result.aString_.Add(values);
          return this;
        }
        public Builder ClearAString() {
          PrepareBuilder();
          result.aString_.Clear();
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ScoreParameters : pb::GeneratedMessage<ScoreParameters, ScoreParameters.Builder> {
    private ScoreParameters() { }
    private static readonly ScoreParameters defaultInstance = new ScoreParameters().MakeReadOnly();
    public static ScoreParameters DefaultInstance {
      get { return defaultInstance; }
    }
    public override ScoreParameters DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ScoreParameters ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ScoreParameters__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ScoreParameters, ScoreParameters.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ScoreParameters__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ScoreParameters MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ScoreParameters prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ScoreParameters, ScoreParameters.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ScoreParameters cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ScoreParameters result;
        private ScoreParameters PrepareBuilder() {
          if (resultIsReadOnly) {
            ScoreParameters original = result;
            result = new ScoreParameters();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ScoreParameters MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ScoreParameters DefaultInstanceForType {
          get { return ScoreParameters.DefaultInstance; }
        }
        public override ScoreParameters BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ScoreParameters other) {
          if (other == ScoreParameters.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TrayportParameter : pb::GeneratedMessage<TrayportParameter, TrayportParameter.Builder> {
    private TrayportParameter() { }
    private static readonly TrayportParameter defaultInstance = new TrayportParameter().MakeReadOnly();
    public static TrayportParameter DefaultInstance {
      get { return defaultInstance; }
    }
    public override TrayportParameter DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TrayportParameter ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrayportParameter__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<TrayportParameter, TrayportParameter.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrayportParameter__FieldAccessorTable; }
    }
    public const int NameFieldNumber = 1;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }
    public const int TypeFieldNumber = 2;
    private bool hasType;
    private global::galrotor.order.UserDataType type_ = global::galrotor.order.UserDataType.USER_DATA_TYPE_DOUBLE;
    public bool HasType {
      get { return hasType; }
    }
    public global::galrotor.order.UserDataType Type {
      get { return type_; }
    }
    public const int VDoubleFieldNumber = 3;
    private bool hasVDouble;
    private double vDouble_ = 0D;
    public bool HasVDouble {
      get { return hasVDouble; }
    }
    public double VDouble {
      get { return vDouble_; }
    }
    public const int VFloatFieldNumber = 4;
    private bool hasVFloat;
    private float vFloat_ = 0F;
    public bool HasVFloat {
      get { return hasVFloat; }
    }
    public float VFloat {
      get { return vFloat_; }
    }
    public const int VInt32FieldNumber = 5;
    private bool hasVInt32;
    private int vInt32_ = 0;
    public bool HasVInt32 {
      get { return hasVInt32; }
    }
    public int VInt32 {
      get { return vInt32_; }
    }
    public const int VInt64FieldNumber = 6;
    private bool hasVInt64;
    private long vInt64_ = 0L;
    public bool HasVInt64 {
      get { return hasVInt64; }
    }
    public long VInt64 {
      get { return vInt64_; }
    }
    public const int VUint64FieldNumber = 7;
    private bool hasVUint64;
    private ulong vUint64_ = 0UL;
    public bool HasVUint64 {
      get { return hasVUint64; }
    }
    public ulong VUint64 {
      get { return vUint64_; }
    }
    public const int VBoolFieldNumber = 8;
    private bool hasVBool;
    private bool vBool_ = false;
    public bool HasVBool {
      get { return hasVBool; }
    }
    public bool VBool {
      get { return vBool_; }
    }
    public const int VStringFieldNumber = 9;
    private bool hasVString;
    private string vString_ = "";
    public bool HasVString {
      get { return hasVString; }
    }
    public string VString {
      get { return vString_; }
    }
    public const int AStringFieldNumber = 10;
    private pbc::PopsicleList<string> aString_ = new pbc::PopsicleList<string>();
    public scg::IList<string> AStringList {
      get { return pbc::Lists.AsReadOnly(aString_); }
    }
    public int AStringCount {
      get { return aString_.Count; }
    }
    public string GetAString(int index) {
      return aString_[index];
    }
    public override bool IsInitialized {
      get {
          if (!hasName) return false;
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasName) {
          output.WriteString(1, "name", Name);
        }
        if (hasType) {
          output.WriteEnum(2, "type", (int) Type, Type);
        }
        if (hasVDouble) {
          output.WriteDouble(3, "v_double", VDouble);
        }
        if (hasVFloat) {
          output.WriteFloat(4, "v_float", VFloat);
        }
        if (hasVInt32) {
          output.WriteInt32(5, "v_int32", VInt32);
        }
        if (hasVInt64) {
          output.WriteInt64(6, "v_int64", VInt64);
        }
        if (hasVUint64) {
          output.WriteUInt64(7, "v_uint64", VUint64);
        }
        if (hasVBool) {
          output.WriteBool(8, "v_bool", VBool);
        }
        if (hasVString) {
          output.WriteString(9, "v_string", VString);
        }
        if (aString_.Count > 0) {
          output.WriteStringArray(10, "a_string", aString_);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasName) {
              size += pb::CodedOutputStream.ComputeStringSize(1, Name);
            }
            if (hasType) {
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
            }
            if (hasVDouble) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, VDouble);
            }
            if (hasVFloat) {
              size += pb::CodedOutputStream.ComputeFloatSize(4, VFloat);
            }
            if (hasVInt32) {
              size += pb::CodedOutputStream.ComputeInt32Size(5, VInt32);
            }
            if (hasVInt64) {
              size += pb::CodedOutputStream.ComputeInt64Size(6, VInt64);
            }
            if (hasVUint64) {
              size += pb::CodedOutputStream.ComputeUInt64Size(7, VUint64);
            }
            if (hasVBool) {
              size += pb::CodedOutputStream.ComputeBoolSize(8, VBool);
            }
            if (hasVString) {
              size += pb::CodedOutputStream.ComputeStringSize(9, VString);
            }
            foreach (string element in aString_) {
              size += pb::CodedOutputStream.ComputeStringSize(10, element);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private TrayportParameter MakeReadOnly() {
        aString_.MakeReadOnly();
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TrayportParameter prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TrayportParameter, TrayportParameter.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(TrayportParameter cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private TrayportParameter result;
        private TrayportParameter PrepareBuilder() {
          if (resultIsReadOnly) {
            TrayportParameter original = result;
            result = new TrayportParameter();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override TrayportParameter MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override TrayportParameter DefaultInstanceForType {
          get { return TrayportParameter.DefaultInstance; }
        }
        public override TrayportParameter BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(TrayportParameter other) {
          if (other == TrayportParameter.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasName) {
            Name = other.Name;
          }
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasVDouble) {
            VDouble = other.VDouble;
          }
          if (other.HasVFloat) {
            VFloat = other.VFloat;
          }
          if (other.HasVInt32) {
            VInt32 = other.VInt32;
          }
          if (other.HasVInt64) {
            VInt64 = other.VInt64;
          }
          if (other.HasVUint64) {
            VUint64 = other.VUint64;
          }
          if (other.HasVBool) {
            VBool = other.VBool;
          }
          if (other.HasVString) {
            VString = other.VString;
          }
          if (other.aString_.Count != 0) {
            result.aString_.Add(other.aString_);
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              result.hasName = input.ReadString(ref result.name_);
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 25: {
              result.hasVDouble = input.ReadDouble(ref result.vDouble_);
              break;
            }
            case 37: {
              result.hasVFloat = input.ReadFloat(ref result.vFloat_);
              break;
            }
            case 40: {
              result.hasVInt32 = input.ReadInt32(ref result.vInt32_);
              break;
            }
            case 48: {
              result.hasVInt64 = input.ReadInt64(ref result.vInt64_);
              break;
            }
            case 56: {
              result.hasVUint64 = input.ReadUInt64(ref result.vUint64_);
              break;
            }
            case 64: {
              result.hasVBool = input.ReadBool(ref result.vBool_);
              break;
            }
            case 74: {
              result.hasVString = input.ReadString(ref result.vString_);
              break;
            }
            case 82: {
              input.ReadStringArray(tag, field_name, result.aString_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasName {
          get { return result.hasName; }
        }
        public string Name {
          get { return result.Name; }
          set { SetName(value); }
        }
        public Builder SetName(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasName = true;
          result.name_ = value;
          return this;
        }
        public Builder ClearName() {
          PrepareBuilder();
          result.hasName = false;
          result.name_ = "";
          return this;
        }
        public bool HasType {
          get { return result.hasType; }
        }
        public global::galrotor.order.UserDataType Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        public Builder SetType(global::galrotor.order.UserDataType value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          result.type_ = global::galrotor.order.UserDataType.USER_DATA_TYPE_DOUBLE;
          return this;
        }
        public bool HasVDouble {
          get { return result.hasVDouble; }
        }
        public double VDouble {
          get { return result.VDouble; }
          set { SetVDouble(value); }
        }
        public Builder SetVDouble(double value) {
          PrepareBuilder();
          result.hasVDouble = true;
          result.vDouble_ = value;
          return this;
        }
        public Builder ClearVDouble() {
          PrepareBuilder();
          result.hasVDouble = false;
          result.vDouble_ = 0D;
          return this;
        }
        public bool HasVFloat {
          get { return result.hasVFloat; }
        }
        public float VFloat {
          get { return result.VFloat; }
          set { SetVFloat(value); }
        }
        public Builder SetVFloat(float value) {
          PrepareBuilder();
          result.hasVFloat = true;
          result.vFloat_ = value;
          return this;
        }
        public Builder ClearVFloat() {
          PrepareBuilder();
          result.hasVFloat = false;
          result.vFloat_ = 0F;
          return this;
        }
        public bool HasVInt32 {
          get { return result.hasVInt32; }
        }
        public int VInt32 {
          get { return result.VInt32; }
          set { SetVInt32(value); }
        }
        public Builder SetVInt32(int value) {
          PrepareBuilder();
          result.hasVInt32 = true;
          result.vInt32_ = value;
          return this;
        }
        public Builder ClearVInt32() {
          PrepareBuilder();
          result.hasVInt32 = false;
          result.vInt32_ = 0;
          return this;
        }
        public bool HasVInt64 {
          get { return result.hasVInt64; }
        }
        public long VInt64 {
          get { return result.VInt64; }
          set { SetVInt64(value); }
        }
        public Builder SetVInt64(long value) {
          PrepareBuilder();
          result.hasVInt64 = true;
          result.vInt64_ = value;
          return this;
        }
        public Builder ClearVInt64() {
          PrepareBuilder();
          result.hasVInt64 = false;
          result.vInt64_ = 0L;
          return this;
        }
        public bool HasVUint64 {
          get { return result.hasVUint64; }
        }
        public ulong VUint64 {
          get { return result.VUint64; }
          set { SetVUint64(value); }
        }
        public Builder SetVUint64(ulong value) {
          PrepareBuilder();
          result.hasVUint64 = true;
          result.vUint64_ = value;
          return this;
        }
        public Builder ClearVUint64() {
          PrepareBuilder();
          result.hasVUint64 = false;
          result.vUint64_ = 0UL;
          return this;
        }
        public bool HasVBool {
          get { return result.hasVBool; }
        }
        public bool VBool {
          get { return result.VBool; }
          set { SetVBool(value); }
        }
        public Builder SetVBool(bool value) {
          PrepareBuilder();
          result.hasVBool = true;
          result.vBool_ = value;
          return this;
        }
        public Builder ClearVBool() {
          PrepareBuilder();
          result.hasVBool = false;
          result.vBool_ = false;
          return this;
        }
        public bool HasVString {
          get { return result.hasVString; }
        }
        public string VString {
          get { return result.VString; }
          set { SetVString(value); }
        }
        public Builder SetVString(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVString = true;
          result.vString_ = value;
          return this;
        }
        public Builder ClearVString() {
          PrepareBuilder();
          result.hasVString = false;
          result.vString_ = "";
          return this;
        }
        public pbc::IPopsicleList<string> AStringList {
          get { return PrepareBuilder().aString_; }
        }
        public int AStringCount {
          get { return result.AStringCount; }
        }
        public string GetAString(int index) {
          return result.GetAString(index);
        }
        public Builder SetAString(int index, string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.aString_[index] = value;
          return this;
        }
        public Builder AddAString(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.aString_.Add(value);
          return this;
        }
        public Builder AddRangeAString(scg::IEnumerable<string> values) {
          PrepareBuilder();
          result.aString_.Add(values);
          return this;
        }
        public Builder ClearAString() {
          PrepareBuilder();
          result.aString_.Clear();
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TrayportParameters : pb::GeneratedMessage<TrayportParameters, TrayportParameters.Builder> {
    private TrayportParameters() { }
    private static readonly TrayportParameters defaultInstance = new TrayportParameters().MakeReadOnly();
    public static TrayportParameters DefaultInstance {
      get { return defaultInstance; }
    }
    public override TrayportParameters DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override TrayportParameters ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrayportParameters__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<TrayportParameters, TrayportParameters.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_TrayportParameters__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private TrayportParameters MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TrayportParameters prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TrayportParameters, TrayportParameters.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(TrayportParameters cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private TrayportParameters result;
        private TrayportParameters PrepareBuilder() {
          if (resultIsReadOnly) {
            TrayportParameters original = result;
            result = new TrayportParameters();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override TrayportParameters MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override TrayportParameters DefaultInstanceForType {
          get { return TrayportParameters.DefaultInstance; }
        }
        public override TrayportParameters BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(TrayportParameters other) {
          if (other == TrayportParameters.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SecurityDefinitionRequestLeg : pb::GeneratedMessage<SecurityDefinitionRequestLeg, SecurityDefinitionRequestLeg.Builder> {
    private SecurityDefinitionRequestLeg() { }
    private static readonly SecurityDefinitionRequestLeg defaultInstance = new SecurityDefinitionRequestLeg().MakeReadOnly();
    public static SecurityDefinitionRequestLeg DefaultInstance {
      get { return defaultInstance; }
    }
    public override SecurityDefinitionRequestLeg DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override SecurityDefinitionRequestLeg ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SecurityDefinitionRequestLeg__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<SecurityDefinitionRequestLeg, SecurityDefinitionRequestLeg.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_SecurityDefinitionRequestLeg__FieldAccessorTable; }
    }
    public const int InstrumentIdFieldNumber = 1;
    private bool hasInstrumentId;
    private ulong instrumentId_ = 0UL;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    public ulong InstrumentId {
      get { return instrumentId_; }
    }
    public const int SideFieldNumber = 2;
    private bool hasSide;
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      get { return side_; }
    }
    public const int PriceFieldNumber = 3;
    private bool hasPrice;
    private double price_ = 0D;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasInstrumentId) {
          output.WriteUInt64(1, "instrument_id", InstrumentId);
        }
        if (hasSide) {
          output.WriteEnum(2, "side", (int) Side, Side);
        }
        if (hasPrice) {
          output.WriteDouble(3, "price", Price);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(1, InstrumentId);
            }
            if (hasSide) {
              size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Side);
            }
            if (hasPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, Price);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private SecurityDefinitionRequestLeg MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(SecurityDefinitionRequestLeg prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<SecurityDefinitionRequestLeg, SecurityDefinitionRequestLeg.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(SecurityDefinitionRequestLeg cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private SecurityDefinitionRequestLeg result;
        private SecurityDefinitionRequestLeg PrepareBuilder() {
          if (resultIsReadOnly) {
            SecurityDefinitionRequestLeg original = result;
            result = new SecurityDefinitionRequestLeg();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override SecurityDefinitionRequestLeg MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override SecurityDefinitionRequestLeg DefaultInstanceForType {
          get { return SecurityDefinitionRequestLeg.DefaultInstance; }
        }
        public override SecurityDefinitionRequestLeg BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(SecurityDefinitionRequestLeg other) {
          if (other == SecurityDefinitionRequestLeg.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          if (other.HasSide) {
            Side = other.Side;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 16: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 25: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasInstrumentId {
          get { return result.hasInstrumentId; }
        }
        public ulong InstrumentId {
          get { return result.InstrumentId; }
          set { SetInstrumentId(value); }
        }
        public Builder SetInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasInstrumentId = true;
          result.instrumentId_ = value;
          return this;
        }
        public Builder ClearInstrumentId() {
          PrepareBuilder();
          result.hasInstrumentId = false;
          result.instrumentId_ = 0UL;
          return this;
        }
        public bool HasSide {
          get { return result.hasSide; }
        }
        public global::galrotor.order.enums.Side Side {
          get { return result.Side; }
          set { SetSide(value); }
        }
        public Builder SetSide(global::galrotor.order.enums.Side value) {
          PrepareBuilder();
          result.hasSide = true;
          result.side_ = value;
          return this;
        }
        public Builder ClearSide() {
          PrepareBuilder();
          result.hasSide = false;
          result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
          return this;
        }
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MiscFee : pb::GeneratedMessage<MiscFee, MiscFee.Builder> {
    private MiscFee() { }
    private static readonly MiscFee defaultInstance = new MiscFee().MakeReadOnly();
    public static MiscFee DefaultInstance {
      get { return defaultInstance; }
    }
    public override MiscFee DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MiscFee ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_MiscFee__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<MiscFee, MiscFee.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_MiscFee__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private MiscFee MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MiscFee prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<MiscFee, MiscFee.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(MiscFee cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private MiscFee result;
        private MiscFee PrepareBuilder() {
          if (resultIsReadOnly) {
            MiscFee original = result;
            result = new MiscFee();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override MiscFee MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override MiscFee DefaultInstanceForType {
          get { return MiscFee.DefaultInstance; }
        }
        public override MiscFee BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(MiscFee other) {
          if (other == MiscFee.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class BasisInstrument : pb::GeneratedMessage<BasisInstrument, BasisInstrument.Builder> {
    private BasisInstrument() { }
    private static readonly BasisInstrument defaultInstance = new BasisInstrument().MakeReadOnly();
    public static BasisInstrument DefaultInstance {
      get { return defaultInstance; }
    }
    public override BasisInstrument DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override BasisInstrument ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_BasisInstrument__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<BasisInstrument, BasisInstrument.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_BasisInstrument__FieldAccessorTable; }
    }
    public const int SecurityIdFieldNumber = 3;
    private bool hasSecurityId;
    private string securityId_ = "";
    public bool HasSecurityId {
      get { return hasSecurityId; }
    }
    public string SecurityId {
      get { return securityId_; }
    }
    public const int SecurityIdSourceFieldNumber = 4;
    private bool hasSecurityIdSource;
    private global::galrotor.order.enums.SecurityIDSource securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;
    public bool HasSecurityIdSource {
      get { return hasSecurityIdSource; }
    }
    public global::galrotor.order.enums.SecurityIDSource SecurityIdSource {
      get { return securityIdSource_; }
    }
    public const int PriceFieldNumber = 6;
    private bool hasPrice;
    private double price_ = 0D;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }
    public const int QtyFieldNumber = 7;
    private bool hasQty;
    private double qty_ = 0D;
    public bool HasQty {
      get { return hasQty; }
    }
    public double Qty {
      get { return qty_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasSecurityId) {
          output.WriteString(3, "security_id", SecurityId);
        }
        if (hasSecurityIdSource) {
          output.WriteEnum(4, "security_id_source", (int) SecurityIdSource, SecurityIdSource);
        }
        if (hasPrice) {
          output.WriteDouble(6, "price", Price);
        }
        if (hasQty) {
          output.WriteDouble(7, "qty", Qty);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasSecurityId) {
              size += pb::CodedOutputStream.ComputeStringSize(3, SecurityId);
            }
            if (hasSecurityIdSource) {
              size += pb::CodedOutputStream.ComputeEnumSize(4, (int) SecurityIdSource);
            }
            if (hasPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(6, Price);
            }
            if (hasQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(7, Qty);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private BasisInstrument MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(BasisInstrument prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<BasisInstrument, BasisInstrument.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(BasisInstrument cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private BasisInstrument result;
        private BasisInstrument PrepareBuilder() {
          if (resultIsReadOnly) {
            BasisInstrument original = result;
            result = new BasisInstrument();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override BasisInstrument MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override BasisInstrument DefaultInstanceForType {
          get { return BasisInstrument.DefaultInstance; }
        }
        public override BasisInstrument BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(BasisInstrument other) {
          if (other == BasisInstrument.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasSecurityId) {
            SecurityId = other.SecurityId;
          }
          if (other.HasSecurityIdSource) {
            SecurityIdSource = other.SecurityIdSource;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          if (other.HasQty) {
            Qty = other.Qty;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 26: {
              result.hasSecurityId = input.ReadString(ref result.securityId_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.securityIdSource_, out unknown)) {
                result.hasSecurityIdSource = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(4, (ulong)(int)unknown);
              }
              break;
            }
            case 49: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 57: {
              result.hasQty = input.ReadDouble(ref result.qty_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasSecurityId {
          get { return result.hasSecurityId; }
        }
        public string SecurityId {
          get { return result.SecurityId; }
          set { SetSecurityId(value); }
        }
        public Builder SetSecurityId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecurityId = true;
          result.securityId_ = value;
          return this;
        }
        public Builder ClearSecurityId() {
          PrepareBuilder();
          result.hasSecurityId = false;
          result.securityId_ = "";
          return this;
        }
        public bool HasSecurityIdSource {
          get { return result.hasSecurityIdSource; }
        }
        public global::galrotor.order.enums.SecurityIDSource SecurityIdSource {
          get { return result.SecurityIdSource; }
          set { SetSecurityIdSource(value); }
        }
        public Builder SetSecurityIdSource(global::galrotor.order.enums.SecurityIDSource value) {
          PrepareBuilder();
          result.hasSecurityIdSource = true;
          result.securityIdSource_ = value;
          return this;
        }
        public Builder ClearSecurityIdSource() {
          PrepareBuilder();
          result.hasSecurityIdSource = false;
          result.securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;
          return this;
        }
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
        public bool HasQty {
          get { return result.hasQty; }
        }
        public double Qty {
          get { return result.Qty; }
          set { SetQty(value); }
        }
        public Builder SetQty(double value) {
          PrepareBuilder();
          result.hasQty = true;
          result.qty_ = value;
          return this;
        }
        public Builder ClearQty() {
          PrepareBuilder();
          result.hasQty = false;
          result.qty_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class QuoteSide : pb::GeneratedMessage<QuoteSide, QuoteSide.Builder> {
    private QuoteSide() { }
    private static readonly QuoteSide defaultInstance = new QuoteSide().MakeReadOnly();
    public static QuoteSide DefaultInstance {
      get { return defaultInstance; }
    }
    public override QuoteSide DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override QuoteSide ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_QuoteSide__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<QuoteSide, QuoteSide.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_QuoteSide__FieldAccessorTable; }
    }
    public const int SideFieldNumber = 1;
    private bool hasSide;
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      get { return side_; }
    }
    public const int QtyFieldNumber = 2;
    private bool hasQty;
    private double qty_ = 0D;
    public bool HasQty {
      get { return hasQty; }
    }
    public double Qty {
      get { return qty_; }
    }
    public const int PriceFieldNumber = 4;
    private bool hasPrice;
    private double price_ = 0D;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }
    public const int CumQtyFieldNumber = 5;
    private bool hasCumQty;
    private double cumQty_ = 0D;
    public bool HasCumQty {
      get { return hasCumQty; }
    }
    public double CumQty {
      get { return cumQty_; }
    }
    public const int LastQtyFieldNumber = 6;
    private bool hasLastQty;
    private double lastQty_ = 0D;
    public bool HasLastQty {
      get { return hasLastQty; }
    }
    public double LastQty {
      get { return lastQty_; }
    }
    public const int LastPxFieldNumber = 7;
    private bool hasLastPx;
    private double lastPx_ = 0D;
    public bool HasLastPx {
      get { return hasLastPx; }
    }
    public double LastPx {
      get { return lastPx_; }
    }
    public const int ExecTypeFieldNumber = 8;
    private bool hasExecType;
    private global::galrotor.order.enums.ExecType execType_ = global::galrotor.order.enums.ExecType.EXEC_TYPE_NEW;
    public bool HasExecType {
      get { return hasExecType; }
    }
    public global::galrotor.order.enums.ExecType ExecType {
      get { return execType_; }
    }
    public const int DeltaQtyFieldNumber = 10;
    private bool hasDeltaQty;
    private double deltaQty_ = 0D;
    public bool HasDeltaQty {
      get { return hasDeltaQty; }
    }
    public double DeltaQty {
      get { return deltaQty_; }
    }
    public const int PriceDeviationFieldNumber = 11;
    private bool hasPriceDeviation;
    private int priceDeviation_ = 0;
    public bool HasPriceDeviation {
      get { return hasPriceDeviation; }
    }
    public int PriceDeviation {
      get { return priceDeviation_; }
    }
    public const int PriceDeviationBasePriceFieldNumber = 12;
    private bool hasPriceDeviationBasePrice;
    private double priceDeviationBasePrice_ = 0D;
    public bool HasPriceDeviationBasePrice {
      get { return hasPriceDeviationBasePrice; }
    }
    public double PriceDeviationBasePrice {
      get { return priceDeviationBasePrice_; }
    }
    public override bool IsInitialized {
      get {
          if (!hasSide) return false;
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasSide) {
          output.WriteEnum(1, "side", (int) Side, Side);
        }
        if (hasQty) {
          output.WriteDouble(2, "qty", Qty);
        }
        if (hasPrice) {
          output.WriteDouble(4, "price", Price);
        }
        if (hasCumQty) {
          output.WriteDouble(5, "cum_qty", CumQty);
        }
        if (hasLastQty) {
          output.WriteDouble(6, "last_qty", LastQty);
        }
        if (hasLastPx) {
          output.WriteDouble(7, "last_px", LastPx);
        }
        if (hasExecType) {
          output.WriteEnum(8, "exec_type", (int) ExecType, ExecType);
        }
        if (hasDeltaQty) {
          output.WriteDouble(10, "delta_qty", DeltaQty);
        }
        if (hasPriceDeviation) {
          output.WriteInt32(11, "price_deviation", PriceDeviation);
        }
        if (hasPriceDeviationBasePrice) {
          output.WriteDouble(12, "price_deviation_base_price", PriceDeviationBasePrice);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasSide) {
              size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Side);
            }
            if (hasQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, Qty);
            }
            if (hasPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, Price);
            }
            if (hasCumQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(5, CumQty);
            }
            if (hasLastQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(6, LastQty);
            }
            if (hasLastPx) {
              size += pb::CodedOutputStream.ComputeDoubleSize(7, LastPx);
            }
            if (hasExecType) {
              size += pb::CodedOutputStream.ComputeEnumSize(8, (int) ExecType);
            }
            if (hasDeltaQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(10, DeltaQty);
            }
            if (hasPriceDeviation) {
              size += pb::CodedOutputStream.ComputeInt32Size(11, PriceDeviation);
            }
            if (hasPriceDeviationBasePrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(12, PriceDeviationBasePrice);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private QuoteSide MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(QuoteSide prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<QuoteSide, QuoteSide.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(QuoteSide cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private QuoteSide result;
        private QuoteSide PrepareBuilder() {
          if (resultIsReadOnly) {
            QuoteSide original = result;
            result = new QuoteSide();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override QuoteSide MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override QuoteSide DefaultInstanceForType {
          get { return QuoteSide.DefaultInstance; }
        }
        public override QuoteSide BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(QuoteSide other) {
          if (other == QuoteSide.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasSide) {
            Side = other.Side;
          }
          if (other.HasQty) {
            Qty = other.Qty;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          if (other.HasCumQty) {
            CumQty = other.CumQty;
          }
          if (other.HasLastQty) {
            LastQty = other.LastQty;
          }
          if (other.HasLastPx) {
            LastPx = other.LastPx;
          }
          if (other.HasExecType) {
            ExecType = other.ExecType;
          }
          if (other.HasDeltaQty) {
            DeltaQty = other.DeltaQty;
          }
          if (other.HasPriceDeviation) {
            PriceDeviation = other.PriceDeviation;
          }
          if (other.HasPriceDeviationBasePrice) {
            PriceDeviationBasePrice = other.PriceDeviationBasePrice;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 17: {
              result.hasQty = input.ReadDouble(ref result.qty_);
              break;
            }
            case 33: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            case 41: {
              result.hasCumQty = input.ReadDouble(ref result.cumQty_);
              break;
            }
            case 49: {
              result.hasLastQty = input.ReadDouble(ref result.lastQty_);
              break;
            }
            case 57: {
              result.hasLastPx = input.ReadDouble(ref result.lastPx_);
              break;
            }
            case 64: {
              object unknown;
              if(input.ReadEnum(ref result.execType_, out unknown)) {
                result.hasExecType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(8, (ulong)(int)unknown);
              }
              break;
            }
            case 81: {
              result.hasDeltaQty = input.ReadDouble(ref result.deltaQty_);
              break;
            }
            case 88: {
              result.hasPriceDeviation = input.ReadInt32(ref result.priceDeviation_);
              break;
            }
            case 97: {
              result.hasPriceDeviationBasePrice = input.ReadDouble(ref result.priceDeviationBasePrice_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasSide {
          get { return result.hasSide; }
        }
        public global::galrotor.order.enums.Side Side {
          get { return result.Side; }
          set { SetSide(value); }
        }
        public Builder SetSide(global::galrotor.order.enums.Side value) {
          PrepareBuilder();
          result.hasSide = true;
          result.side_ = value;
          return this;
        }
        public Builder ClearSide() {
          PrepareBuilder();
          result.hasSide = false;
          result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
          return this;
        }
        public bool HasQty {
          get { return result.hasQty; }
        }
        public double Qty {
          get { return result.Qty; }
          set { SetQty(value); }
        }
        public Builder SetQty(double value) {
          PrepareBuilder();
          result.hasQty = true;
          result.qty_ = value;
          return this;
        }
        public Builder ClearQty() {
          PrepareBuilder();
          result.hasQty = false;
          result.qty_ = 0D;
          return this;
        }
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
        public bool HasCumQty {
          get { return result.hasCumQty; }
        }
        public double CumQty {
          get { return result.CumQty; }
          set { SetCumQty(value); }
        }
        public Builder SetCumQty(double value) {
          PrepareBuilder();
          result.hasCumQty = true;
          result.cumQty_ = value;
          return this;
        }
        public Builder ClearCumQty() {
          PrepareBuilder();
          result.hasCumQty = false;
          result.cumQty_ = 0D;
          return this;
        }
        public bool HasLastQty {
          get { return result.hasLastQty; }
        }
        public double LastQty {
          get { return result.LastQty; }
          set { SetLastQty(value); }
        }
        public Builder SetLastQty(double value) {
          PrepareBuilder();
          result.hasLastQty = true;
          result.lastQty_ = value;
          return this;
        }
        public Builder ClearLastQty() {
          PrepareBuilder();
          result.hasLastQty = false;
          result.lastQty_ = 0D;
          return this;
        }
        public bool HasLastPx {
          get { return result.hasLastPx; }
        }
        public double LastPx {
          get { return result.LastPx; }
          set { SetLastPx(value); }
        }
        public Builder SetLastPx(double value) {
          PrepareBuilder();
          result.hasLastPx = true;
          result.lastPx_ = value;
          return this;
        }
        public Builder ClearLastPx() {
          PrepareBuilder();
          result.hasLastPx = false;
          result.lastPx_ = 0D;
          return this;
        }
        public bool HasExecType {
          get { return result.hasExecType; }
        }
        public global::galrotor.order.enums.ExecType ExecType {
          get { return result.ExecType; }
          set { SetExecType(value); }
        }
        public Builder SetExecType(global::galrotor.order.enums.ExecType value) {
          PrepareBuilder();
          result.hasExecType = true;
          result.execType_ = value;
          return this;
        }
        public Builder ClearExecType() {
          PrepareBuilder();
          result.hasExecType = false;
          result.execType_ = global::galrotor.order.enums.ExecType.EXEC_TYPE_NEW;
          return this;
        }
        public bool HasDeltaQty {
          get { return result.hasDeltaQty; }
        }
        public double DeltaQty {
          get { return result.DeltaQty; }
          set { SetDeltaQty(value); }
        }
        public Builder SetDeltaQty(double value) {
          PrepareBuilder();
          result.hasDeltaQty = true;
          result.deltaQty_ = value;
          return this;
        }
        public Builder ClearDeltaQty() {
          PrepareBuilder();
          result.hasDeltaQty = false;
          result.deltaQty_ = 0D;
          return this;
        }
        public bool HasPriceDeviation {
          get { return result.hasPriceDeviation; }
        }
        public int PriceDeviation {
          get { return result.PriceDeviation; }
          set { SetPriceDeviation(value); }
        }
        public Builder SetPriceDeviation(int value) {
          PrepareBuilder();
          result.hasPriceDeviation = true;
          result.priceDeviation_ = value;
          return this;
        }
        public Builder ClearPriceDeviation() {
          PrepareBuilder();
          result.hasPriceDeviation = false;
          result.priceDeviation_ = 0;
          return this;
        }
        public bool HasPriceDeviationBasePrice {
          get { return result.hasPriceDeviationBasePrice; }
        }
        public double PriceDeviationBasePrice {
          get { return result.PriceDeviationBasePrice; }
          set { SetPriceDeviationBasePrice(value); }
        }
        public Builder SetPriceDeviationBasePrice(double value) {
          PrepareBuilder();
          result.hasPriceDeviationBasePrice = true;
          result.priceDeviationBasePrice_ = value;
          return this;
        }
        public Builder ClearPriceDeviationBasePrice() {
          PrepareBuilder();
          result.hasPriceDeviationBasePrice = false;
          result.priceDeviationBasePrice_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RetryInstructions : pb::GeneratedMessage<RetryInstructions, RetryInstructions.Builder> {
    private RetryInstructions() { }
    private static readonly RetryInstructions defaultInstance = new RetryInstructions().MakeReadOnly();
    public static RetryInstructions DefaultInstance {
      get { return defaultInstance; }
    }
    public override RetryInstructions DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RetryInstructions ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RetryInstructions__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<RetryInstructions, RetryInstructions.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RetryInstructions__FieldAccessorTable; }
    }
    public const int RetryCountFieldNumber = 1;
    private bool hasRetryCount;
    private uint retryCount_ = 0;
    public bool HasRetryCount {
      get { return hasRetryCount; }
    }
    public uint RetryCount {
      get { return retryCount_; }
    }
    public const int RetryIntervalFieldNumber = 2;
    private bool hasRetryInterval;
    private uint retryInterval_ = 0;
    public bool HasRetryInterval {
      get { return hasRetryInterval; }
    }
    public uint RetryInterval {
      get { return retryInterval_; }
    }
    public const int RetryAttemptsFieldNumber = 3;
    private bool hasRetryAttempts;
    private uint retryAttempts_ = 0;
    public bool HasRetryAttempts {
      get { return hasRetryAttempts; }
    }
    public uint RetryAttempts {
      get { return retryAttempts_; }
    }
    public const int RetryAvgRndTimeFieldNumber = 4;
    private bool hasRetryAvgRndTime;
    private ulong retryAvgRndTime_ = 0UL;
    public bool HasRetryAvgRndTime {
      get { return hasRetryAvgRndTime; }
    }
    public ulong RetryAvgRndTime {
      get { return retryAvgRndTime_; }
    }
    public const int StartTimeFieldNumber = 5;
    private bool hasStartTime;
    private ulong startTime_ = 0UL;
    public bool HasStartTime {
      get { return hasStartTime; }
    }
    public ulong StartTime {
      get { return startTime_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasRetryCount) {
          output.WriteUInt32(1, "retry_count", RetryCount);
        }
        if (hasRetryInterval) {
          output.WriteUInt32(2, "retry_interval", RetryInterval);
        }
        if (hasRetryAttempts) {
          output.WriteUInt32(3, "retry_attempts", RetryAttempts);
        }
        if (hasRetryAvgRndTime) {
          output.WriteFixed64(4, "retry_avg_rnd_time", RetryAvgRndTime);
        }
        if (hasStartTime) {
          output.WriteFixed64(5, "start_time", StartTime);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasRetryCount) {
              size += pb::CodedOutputStream.ComputeUInt32Size(1, RetryCount);
            }
            if (hasRetryInterval) {
              size += pb::CodedOutputStream.ComputeUInt32Size(2, RetryInterval);
            }
            if (hasRetryAttempts) {
              size += pb::CodedOutputStream.ComputeUInt32Size(3, RetryAttempts);
            }
            if (hasRetryAvgRndTime) {
              size += pb::CodedOutputStream.ComputeFixed64Size(4, RetryAvgRndTime);
            }
            if (hasStartTime) {
              size += pb::CodedOutputStream.ComputeFixed64Size(5, StartTime);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private RetryInstructions MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RetryInstructions prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RetryInstructions, RetryInstructions.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(RetryInstructions cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private RetryInstructions result;
        private RetryInstructions PrepareBuilder() {
          if (resultIsReadOnly) {
            RetryInstructions original = result;
            result = new RetryInstructions();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override RetryInstructions MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override RetryInstructions DefaultInstanceForType {
          get { return RetryInstructions.DefaultInstance; }
        }
        public override RetryInstructions BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(RetryInstructions other) {
          if (other == RetryInstructions.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasRetryCount) {
            RetryCount = other.RetryCount;
          }
          if (other.HasRetryInterval) {
            RetryInterval = other.RetryInterval;
          }
          if (other.HasRetryAttempts) {
            RetryAttempts = other.RetryAttempts;
          }
          if (other.HasRetryAvgRndTime) {
            RetryAvgRndTime = other.RetryAvgRndTime;
          }
          if (other.HasStartTime) {
            StartTime = other.StartTime;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              result.hasRetryCount = input.ReadUInt32(ref result.retryCount_);
              break;
            }
            case 16: {
              result.hasRetryInterval = input.ReadUInt32(ref result.retryInterval_);
              break;
            }
            case 24: {
              result.hasRetryAttempts = input.ReadUInt32(ref result.retryAttempts_);
              break;
            }
            case 33: {
              result.hasRetryAvgRndTime = input.ReadFixed64(ref result.retryAvgRndTime_);
              break;
            }
            case 41: {
              result.hasStartTime = input.ReadFixed64(ref result.startTime_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasRetryCount {
          get { return result.hasRetryCount; }
        }
        public uint RetryCount {
          get { return result.RetryCount; }
          set { SetRetryCount(value); }
        }
        public Builder SetRetryCount(uint value) {
          PrepareBuilder();
          result.hasRetryCount = true;
          result.retryCount_ = value;
          return this;
        }
        public Builder ClearRetryCount() {
          PrepareBuilder();
          result.hasRetryCount = false;
          result.retryCount_ = 0;
          return this;
        }
        public bool HasRetryInterval {
          get { return result.hasRetryInterval; }
        }
        public uint RetryInterval {
          get { return result.RetryInterval; }
          set { SetRetryInterval(value); }
        }
        public Builder SetRetryInterval(uint value) {
          PrepareBuilder();
          result.hasRetryInterval = true;
          result.retryInterval_ = value;
          return this;
        }
        public Builder ClearRetryInterval() {
          PrepareBuilder();
          result.hasRetryInterval = false;
          result.retryInterval_ = 0;
          return this;
        }
        public bool HasRetryAttempts {
          get { return result.hasRetryAttempts; }
        }
        public uint RetryAttempts {
          get { return result.RetryAttempts; }
          set { SetRetryAttempts(value); }
        }
        public Builder SetRetryAttempts(uint value) {
          PrepareBuilder();
          result.hasRetryAttempts = true;
          result.retryAttempts_ = value;
          return this;
        }
        public Builder ClearRetryAttempts() {
          PrepareBuilder();
          result.hasRetryAttempts = false;
          result.retryAttempts_ = 0;
          return this;
        }
        public bool HasRetryAvgRndTime {
          get { return result.hasRetryAvgRndTime; }
        }
        public ulong RetryAvgRndTime {
          get { return result.RetryAvgRndTime; }
          set { SetRetryAvgRndTime(value); }
        }
        public Builder SetRetryAvgRndTime(ulong value) {
          PrepareBuilder();
          result.hasRetryAvgRndTime = true;
          result.retryAvgRndTime_ = value;
          return this;
        }
        public Builder ClearRetryAvgRndTime() {
          PrepareBuilder();
          result.hasRetryAvgRndTime = false;
          result.retryAvgRndTime_ = 0UL;
          return this;
        }
        public bool HasStartTime {
          get { return result.hasStartTime; }
        }
        public ulong StartTime {
          get { return result.StartTime; }
          set { SetStartTime(value); }
        }
        public Builder SetStartTime(ulong value) {
          PrepareBuilder();
          result.hasStartTime = true;
          result.startTime_ = value;
          return this;
        }
        public Builder ClearStartTime() {
          PrepareBuilder();
          result.hasStartTime = false;
          result.startTime_ = 0UL;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class InstrumentExtension : pb::GeneratedMessage<InstrumentExtension, InstrumentExtension.Builder> {
    private InstrumentExtension() { }
    private static readonly InstrumentExtension defaultInstance = new InstrumentExtension().MakeReadOnly();
    public static InstrumentExtension DefaultInstance {
      get { return defaultInstance; }
    }
    public override InstrumentExtension DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override InstrumentExtension ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentExtension__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<InstrumentExtension, InstrumentExtension.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_InstrumentExtension__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private InstrumentExtension MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(InstrumentExtension prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InstrumentExtension, InstrumentExtension.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(InstrumentExtension cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private InstrumentExtension result;
        private InstrumentExtension PrepareBuilder() {
          if (resultIsReadOnly) {
            InstrumentExtension original = result;
            result = new InstrumentExtension();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override InstrumentExtension MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override InstrumentExtension DefaultInstanceForType {
          get { return InstrumentExtension.DefaultInstance; }
        }
        public override InstrumentExtension BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(InstrumentExtension other) {
          if (other == InstrumentExtension.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RelatedTradeGrp : pb::GeneratedMessage<RelatedTradeGrp, RelatedTradeGrp.Builder> {
    private RelatedTradeGrp() { }
    private static readonly RelatedTradeGrp defaultInstance = new RelatedTradeGrp().MakeReadOnly();
    public static RelatedTradeGrp DefaultInstance {
      get { return defaultInstance; }
    }
    public override RelatedTradeGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override RelatedTradeGrp ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RelatedTradeGrp__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<RelatedTradeGrp, RelatedTradeGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_RelatedTradeGrp__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private RelatedTradeGrp MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RelatedTradeGrp prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RelatedTradeGrp, RelatedTradeGrp.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(RelatedTradeGrp cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private RelatedTradeGrp result;
        private RelatedTradeGrp PrepareBuilder() {
          if (resultIsReadOnly) {
            RelatedTradeGrp original = result;
            result = new RelatedTradeGrp();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override RelatedTradeGrp MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override RelatedTradeGrp DefaultInstanceForType {
          get { return RelatedTradeGrp.DefaultInstance; }
        }
        public override RelatedTradeGrp BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(RelatedTradeGrp other) {
          if (other == RelatedTradeGrp.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class OrderAttributes : pb::GeneratedMessage<OrderAttributes, OrderAttributes.Builder> {
    private OrderAttributes() { }
    private static readonly OrderAttributes defaultInstance = new OrderAttributes().MakeReadOnly();
    public static OrderAttributes DefaultInstance {
      get { return defaultInstance; }
    }
    public override OrderAttributes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override OrderAttributes ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_OrderAttributes__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<OrderAttributes, OrderAttributes.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_OrderAttributes__FieldAccessorTable; }
    }
    public const int OrderAttributeTypeFieldNumber = 2594;
    private bool hasOrderAttributeType;
    private global::galrotor.order.enums.OrderAttributeType orderAttributeType_ = global::galrotor.order.enums.OrderAttributeType.ORDER_ATTRIBUTE_TYPE_AGGREGATED_ORDER;
    public bool HasOrderAttributeType {
      get { return hasOrderAttributeType; }
    }
    public global::galrotor.order.enums.OrderAttributeType OrderAttributeType {
      get { return orderAttributeType_; }
    }
    public const int OrderAttributeValueFieldNumber = 2595;
    private bool hasOrderAttributeValue;
    private string orderAttributeValue_ = "";
    public bool HasOrderAttributeValue {
      get { return hasOrderAttributeValue; }
    }
    public string OrderAttributeValue {
      get { return orderAttributeValue_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasOrderAttributeType) {
          output.WriteEnum(2594, "order_attribute_type", (int) OrderAttributeType, OrderAttributeType);
        }
        if (hasOrderAttributeValue) {
          output.WriteString(2595, "order_attribute_value", OrderAttributeValue);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasOrderAttributeType) {
              size += pb::CodedOutputStream.ComputeEnumSize(2594, (int) OrderAttributeType);
            }
            if (hasOrderAttributeValue) {
              size += pb::CodedOutputStream.ComputeStringSize(2595, OrderAttributeValue);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private OrderAttributes MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OrderAttributes prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<OrderAttributes, OrderAttributes.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(OrderAttributes cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private OrderAttributes result;
        private OrderAttributes PrepareBuilder() {
          if (resultIsReadOnly) {
            OrderAttributes original = result;
            result = new OrderAttributes();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override OrderAttributes MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override OrderAttributes DefaultInstanceForType {
          get { return OrderAttributes.DefaultInstance; }
        }
        public override OrderAttributes BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(OrderAttributes other) {
          if (other == OrderAttributes.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasOrderAttributeType) {
            OrderAttributeType = other.OrderAttributeType;
          }
          if (other.HasOrderAttributeValue) {
            OrderAttributeValue = other.OrderAttributeValue;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 20752: {
              object unknown;
              if(input.ReadEnum(ref result.orderAttributeType_, out unknown)) {
                result.hasOrderAttributeType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2594, (ulong)(int)unknown);
              }
              break;
            }
            case 20762: {
              result.hasOrderAttributeValue = input.ReadString(ref result.orderAttributeValue_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasOrderAttributeType {
          get { return result.hasOrderAttributeType; }
        }
        public global::galrotor.order.enums.OrderAttributeType OrderAttributeType {
          get { return result.OrderAttributeType; }
          set { SetOrderAttributeType(value); }
        }
        public Builder SetOrderAttributeType(global::galrotor.order.enums.OrderAttributeType value) {
          PrepareBuilder();
          result.hasOrderAttributeType = true;
          result.orderAttributeType_ = value;
          return this;
        }
        public Builder ClearOrderAttributeType() {
          PrepareBuilder();
          result.hasOrderAttributeType = false;
          result.orderAttributeType_ = global::galrotor.order.enums.OrderAttributeType.ORDER_ATTRIBUTE_TYPE_AGGREGATED_ORDER;
          return this;
        }
        public bool HasOrderAttributeValue {
          get { return result.hasOrderAttributeValue; }
        }
        public string OrderAttributeValue {
          get { return result.OrderAttributeValue; }
          set { SetOrderAttributeValue(value); }
        }
        public Builder SetOrderAttributeValue(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderAttributeValue = true;
          result.orderAttributeValue_ = value;
          return this;
        }
        public Builder ClearOrderAttributeValue() {
          PrepareBuilder();
          result.hasOrderAttributeValue = false;
          result.orderAttributeValue_ = "";
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class PriceReasonabilityInfo : pb::GeneratedMessage<PriceReasonabilityInfo, PriceReasonabilityInfo.Builder> {
    private PriceReasonabilityInfo() { }
    private static readonly PriceReasonabilityInfo defaultInstance = new PriceReasonabilityInfo().MakeReadOnly();
    public static PriceReasonabilityInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override PriceReasonabilityInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override PriceReasonabilityInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PriceReasonabilityInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<PriceReasonabilityInfo, PriceReasonabilityInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_PriceReasonabilityInfo__FieldAccessorTable; }
    }
    public const int BidFieldNumber = 1;
    private bool hasBid;
    private double bid_ = 0D;
    public bool HasBid {
      get { return hasBid; }
    }
    public double Bid {
      get { return bid_; }
    }
    public const int AskFieldNumber = 2;
    private bool hasAsk;
    private double ask_ = 0D;
    public bool HasAsk {
      get { return hasAsk; }
    }
    public double Ask {
      get { return ask_; }
    }
    public const int CrossingLevelsFieldNumber = 3;
    private bool hasCrossingLevels;
    private int crossingLevels_ = 0;
    public bool HasCrossingLevels {
      get { return hasCrossingLevels; }
    }
    public int CrossingLevels {
      get { return crossingLevels_; }
    }
    public const int BasePriceTypeFieldNumber = 4;
    private bool hasBasePriceType;
    private global::galrotor.order.enums.PriceDeviationBasePriceType basePriceType_ = global::galrotor.order.enums.PriceDeviationBasePriceType.PRICE_DEVIATION_BASE_PRICE_BID_ONLY;
    public bool HasBasePriceType {
      get { return hasBasePriceType; }
    }
    public global::galrotor.order.enums.PriceDeviationBasePriceType BasePriceType {
      get { return basePriceType_; }
    }
    public const int CrossingDepthLevelsFieldNumber = 5;
    private bool hasCrossingDepthLevels;
    private int crossingDepthLevels_ = 0;
    public bool HasCrossingDepthLevels {
      get { return hasCrossingDepthLevels; }
    }
    public int CrossingDepthLevels {
      get { return crossingDepthLevels_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasBid) {
          output.WriteDouble(1, "bid", Bid);
        }
        if (hasAsk) {
          output.WriteDouble(2, "ask", Ask);
        }
        if (hasCrossingLevels) {
          output.WriteInt32(3, "crossing_levels", CrossingLevels);
        }
        if (hasBasePriceType) {
          output.WriteEnum(4, "base_price_type", (int) BasePriceType, BasePriceType);
        }
        if (hasCrossingDepthLevels) {
          output.WriteInt32(5, "crossing_depth_levels", CrossingDepthLevels);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasBid) {
              size += pb::CodedOutputStream.ComputeDoubleSize(1, Bid);
            }
            if (hasAsk) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, Ask);
            }
            if (hasCrossingLevels) {
              size += pb::CodedOutputStream.ComputeInt32Size(3, CrossingLevels);
            }
            if (hasBasePriceType) {
              size += pb::CodedOutputStream.ComputeEnumSize(4, (int) BasePriceType);
            }
            if (hasCrossingDepthLevels) {
              size += pb::CodedOutputStream.ComputeInt32Size(5, CrossingDepthLevels);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private PriceReasonabilityInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PriceReasonabilityInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<PriceReasonabilityInfo, PriceReasonabilityInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(PriceReasonabilityInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private PriceReasonabilityInfo result;
        private PriceReasonabilityInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            PriceReasonabilityInfo original = result;
            result = new PriceReasonabilityInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override PriceReasonabilityInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override PriceReasonabilityInfo DefaultInstanceForType {
          get { return PriceReasonabilityInfo.DefaultInstance; }
        }
        public override PriceReasonabilityInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(PriceReasonabilityInfo other) {
          if (other == PriceReasonabilityInfo.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasBid) {
            Bid = other.Bid;
          }
          if (other.HasAsk) {
            Ask = other.Ask;
          }
          if (other.HasCrossingLevels) {
            CrossingLevels = other.CrossingLevels;
          }
          if (other.HasBasePriceType) {
            BasePriceType = other.BasePriceType;
          }
          if (other.HasCrossingDepthLevels) {
            CrossingDepthLevels = other.CrossingDepthLevels;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 9: {
              result.hasBid = input.ReadDouble(ref result.bid_);
              break;
            }
            case 17: {
              result.hasAsk = input.ReadDouble(ref result.ask_);
              break;
            }
            case 24: {
              result.hasCrossingLevels = input.ReadInt32(ref result.crossingLevels_);
              break;
            }
            case 32: {
              object unknown;
              if(input.ReadEnum(ref result.basePriceType_, out unknown)) {
                result.hasBasePriceType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(4, (ulong)(int)unknown);
              }
              break;
            }
            case 40: {
              result.hasCrossingDepthLevels = input.ReadInt32(ref result.crossingDepthLevels_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasBid {
          get { return result.hasBid; }
        }
        public double Bid {
          get { return result.Bid; }
          set { SetBid(value); }
        }
        public Builder SetBid(double value) {
          PrepareBuilder();
          result.hasBid = true;
          result.bid_ = value;
          return this;
        }
        public Builder ClearBid() {
          PrepareBuilder();
          result.hasBid = false;
          result.bid_ = 0D;
          return this;
        }
        public bool HasAsk {
          get { return result.hasAsk; }
        }
        public double Ask {
          get { return result.Ask; }
          set { SetAsk(value); }
        }
        public Builder SetAsk(double value) {
          PrepareBuilder();
          result.hasAsk = true;
          result.ask_ = value;
          return this;
        }
        public Builder ClearAsk() {
          PrepareBuilder();
          result.hasAsk = false;
          result.ask_ = 0D;
          return this;
        }
        public bool HasCrossingLevels {
          get { return result.hasCrossingLevels; }
        }
        public int CrossingLevels {
          get { return result.CrossingLevels; }
          set { SetCrossingLevels(value); }
        }
        public Builder SetCrossingLevels(int value) {
          PrepareBuilder();
          result.hasCrossingLevels = true;
          result.crossingLevels_ = value;
          return this;
        }
        public Builder ClearCrossingLevels() {
          PrepareBuilder();
          result.hasCrossingLevels = false;
          result.crossingLevels_ = 0;
          return this;
        }
        public bool HasBasePriceType {
          get { return result.hasBasePriceType; }
        }
        public global::galrotor.order.enums.PriceDeviationBasePriceType BasePriceType {
          get { return result.BasePriceType; }
          set { SetBasePriceType(value); }
        }
        public Builder SetBasePriceType(global::galrotor.order.enums.PriceDeviationBasePriceType value) {
          PrepareBuilder();
          result.hasBasePriceType = true;
          result.basePriceType_ = value;
          return this;
        }
        public Builder ClearBasePriceType() {
          PrepareBuilder();
          result.hasBasePriceType = false;
          result.basePriceType_ = global::galrotor.order.enums.PriceDeviationBasePriceType.PRICE_DEVIATION_BASE_PRICE_BID_ONLY;
          return this;
        }
        public bool HasCrossingDepthLevels {
          get { return result.hasCrossingDepthLevels; }
        }
        public int CrossingDepthLevels {
          get { return result.CrossingDepthLevels; }
          set { SetCrossingDepthLevels(value); }
        }
        public Builder SetCrossingDepthLevels(int value) {
          PrepareBuilder();
          result.hasCrossingDepthLevels = true;
          result.crossingDepthLevels_ = value;
          return this;
        }
        public Builder ClearCrossingDepthLevels() {
          PrepareBuilder();
          result.hasCrossingDepthLevels = false;
          result.crossingDepthLevels_ = 0;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AllocationInfo : pb::GeneratedMessage<AllocationInfo, AllocationInfo.Builder> {
    private AllocationInfo() { }
    private static readonly AllocationInfo defaultInstance = new AllocationInfo().MakeReadOnly();
    public static AllocationInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override AllocationInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AllocationInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_AllocationInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AllocationInfo, AllocationInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_AllocationInfo__FieldAccessorTable; }
    }
    public const int OrderIdFieldNumber = 1;
    private bool hasOrderId;
    private global::galrotor.order.Uuid orderId_;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public global::galrotor.order.Uuid OrderId {
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int OrderSequenceFieldNumber = 2;
    private bool hasOrderSequence;
    private ulong orderSequence_ = 0UL;
    public bool HasOrderSequence {
      get { return hasOrderSequence; }
    }
    public ulong OrderSequence {
      get { return orderSequence_; }
    }
    public const int QtyFieldNumber = 3;
    private bool hasQty;
    private double qty_ = 0D;
    public bool HasQty {
      get { return hasQty; }
    }
    public double Qty {
      get { return qty_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasOrderId) {
          output.WriteMessage(1, "order_id", OrderId);
        }
        if (hasOrderSequence) {
          output.WriteUInt64(2, "order_sequence", OrderSequence);
        }
        if (hasQty) {
          output.WriteDouble(3, "qty", Qty);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, OrderId);
            }
            if (hasOrderSequence) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, OrderSequence);
            }
            if (hasQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, Qty);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private AllocationInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AllocationInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AllocationInfo, AllocationInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AllocationInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AllocationInfo result;
        private AllocationInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            AllocationInfo original = result;
            result = new AllocationInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AllocationInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override AllocationInfo DefaultInstanceForType {
          get { return AllocationInfo.DefaultInstance; }
        }
        public override AllocationInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(AllocationInfo other) {
          if (other == AllocationInfo.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasOrderId) {
            MergeOrderId(other.OrderId);
          }
          if (other.HasOrderSequence) {
            OrderSequence = other.OrderSequence;
          }
          if (other.HasQty) {
            Qty = other.Qty;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              result.hasOrderSequence = input.ReadUInt64(ref result.orderSequence_);
              break;
            }
            case 25: {
              result.hasQty = input.ReadDouble(ref result.qty_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public global::galrotor.order.Uuid OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        public Builder SetOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        public Builder SetOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = builderForValue.Build();
          return this;
        }
        public Builder MergeOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOrderId &&
              result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.orderId_ = global::galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
          } else {
            result.orderId_ = value;
          }
          result.hasOrderId = true;
          return this;
        }
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = null;
          return this;
        }
        public bool HasOrderSequence {
          get { return result.hasOrderSequence; }
        }
        public ulong OrderSequence {
          get { return result.OrderSequence; }
          set { SetOrderSequence(value); }
        }
        public Builder SetOrderSequence(ulong value) {
          PrepareBuilder();
          result.hasOrderSequence = true;
          result.orderSequence_ = value;
          return this;
        }
        public Builder ClearOrderSequence() {
          PrepareBuilder();
          result.hasOrderSequence = false;
          result.orderSequence_ = 0UL;
          return this;
        }
        public bool HasQty {
          get { return result.hasQty; }
        }
        public double Qty {
          get { return result.Qty; }
          set { SetQty(value); }
        }
        public Builder SetQty(double value) {
          PrepareBuilder();
          result.hasQty = true;
          result.qty_ = value;
          return this;
        }
        public Builder ClearQty() {
          PrepareBuilder();
          result.hasQty = false;
          result.qty_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ReleaseInfo : pb::GeneratedMessage<ReleaseInfo, ReleaseInfo.Builder> {
    private ReleaseInfo() { }
    private static readonly ReleaseInfo defaultInstance = new ReleaseInfo().MakeReadOnly();
    public static ReleaseInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override ReleaseInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ReleaseInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ReleaseInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ReleaseInfo, ReleaseInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ReleaseInfo__FieldAccessorTable; }
    }
    public const int OrderIdFieldNumber = 1;
    private bool hasOrderId;
    private global::galrotor.order.Uuid orderId_;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public global::galrotor.order.Uuid OrderId {
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int OrderSequenceFieldNumber = 2;
    private bool hasOrderSequence;
    private ulong orderSequence_ = 0UL;
    public bool HasOrderSequence {
      get { return hasOrderSequence; }
    }
    public ulong OrderSequence {
      get { return orderSequence_; }
    }
    public const int QtyFieldNumber = 3;
    private bool hasQty;
    private double qty_ = 0D;
    public bool HasQty {
      get { return hasQty; }
    }
    public double Qty {
      get { return qty_; }
    }
    public const int ExecIdFieldNumber = 6;
    private bool hasExecId;
    private string execId_ = "";
    public bool HasExecId {
      get { return hasExecId; }
    }
    public string ExecId {
      get { return execId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasOrderId) {
          output.WriteMessage(1, "order_id", OrderId);
        }
        if (hasOrderSequence) {
          output.WriteUInt64(2, "order_sequence", OrderSequence);
        }
        if (hasQty) {
          output.WriteDouble(3, "qty", Qty);
        }
        if (hasExecId) {
          output.WriteString(6, "exec_id", ExecId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, OrderId);
            }
            if (hasOrderSequence) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, OrderSequence);
            }
            if (hasQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, Qty);
            }
            if (hasExecId) {
              size += pb::CodedOutputStream.ComputeStringSize(6, ExecId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ReleaseInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ReleaseInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ReleaseInfo, ReleaseInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ReleaseInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ReleaseInfo result;
        private ReleaseInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            ReleaseInfo original = result;
            result = new ReleaseInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ReleaseInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ReleaseInfo DefaultInstanceForType {
          get { return ReleaseInfo.DefaultInstance; }
        }
        public override ReleaseInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ReleaseInfo other) {
          if (other == ReleaseInfo.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasOrderId) {
            MergeOrderId(other.OrderId);
          }
          if (other.HasOrderSequence) {
            OrderSequence = other.OrderSequence;
          }
          if (other.HasQty) {
            Qty = other.Qty;
          }
          if (other.HasExecId) {
            ExecId = other.ExecId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 16: {
              result.hasOrderSequence = input.ReadUInt64(ref result.orderSequence_);
              break;
            }
            case 25: {
              result.hasQty = input.ReadDouble(ref result.qty_);
              break;
            }
            case 50: {
              result.hasExecId = input.ReadString(ref result.execId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public global::galrotor.order.Uuid OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        public Builder SetOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        public Builder SetOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = builderForValue.Build();
          return this;
        }
        public Builder MergeOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOrderId &&
              result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.orderId_ = global::galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
          } else {
            result.orderId_ = value;
          }
          result.hasOrderId = true;
          return this;
        }
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = null;
          return this;
        }
        public bool HasOrderSequence {
          get { return result.hasOrderSequence; }
        }
        public ulong OrderSequence {
          get { return result.OrderSequence; }
          set { SetOrderSequence(value); }
        }
        public Builder SetOrderSequence(ulong value) {
          PrepareBuilder();
          result.hasOrderSequence = true;
          result.orderSequence_ = value;
          return this;
        }
        public Builder ClearOrderSequence() {
          PrepareBuilder();
          result.hasOrderSequence = false;
          result.orderSequence_ = 0UL;
          return this;
        }
        public bool HasQty {
          get { return result.hasQty; }
        }
        public double Qty {
          get { return result.Qty; }
          set { SetQty(value); }
        }
        public Builder SetQty(double value) {
          PrepareBuilder();
          result.hasQty = true;
          result.qty_ = value;
          return this;
        }
        public Builder ClearQty() {
          PrepareBuilder();
          result.hasQty = false;
          result.qty_ = 0D;
          return this;
        }
        public bool HasExecId {
          get { return result.hasExecId; }
        }
        public string ExecId {
          get { return result.ExecId; }
          set { SetExecId(value); }
        }
        public Builder SetExecId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExecId = true;
          result.execId_ = value;
          return this;
        }
        public Builder ClearExecId() {
          PrepareBuilder();
          result.hasExecId = false;
          result.execId_ = "";
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ManualLegFillInfo : pb::GeneratedMessage<ManualLegFillInfo, ManualLegFillInfo.Builder> {
    private ManualLegFillInfo() { }
    private static readonly ManualLegFillInfo defaultInstance = new ManualLegFillInfo().MakeReadOnly();
    public static ManualLegFillInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override ManualLegFillInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ManualLegFillInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ManualLegFillInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<ManualLegFillInfo, ManualLegFillInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ManualLegFillInfo__FieldAccessorTable; }
    }
    public const int ParentInstrumentIdFieldNumber = 1;
    private bool hasParentInstrumentId;
    private ulong parentInstrumentId_ = 0UL;
    public bool HasParentInstrumentId {
      get { return hasParentInstrumentId; }
    }
    public ulong ParentInstrumentId {
      get { return parentInstrumentId_; }
    }
    public const int InstrumentIdFieldNumber = 2;
    private bool hasInstrumentId;
    private ulong instrumentId_ = 0UL;
    public bool HasInstrumentId {
      get { return hasInstrumentId; }
    }
    public ulong InstrumentId {
      get { return instrumentId_; }
    }
    public const int SideFieldNumber = 3;
    private bool hasSide;
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    public bool HasSide {
      get { return hasSide; }
    }
    public global::galrotor.order.enums.Side Side {
      get { return side_; }
    }
    public const int QtyFieldNumber = 4;
    private bool hasQty;
    private double qty_ = 0D;
    public bool HasQty {
      get { return hasQty; }
    }
    public double Qty {
      get { return qty_; }
    }
    public const int PriceFieldNumber = 5;
    private bool hasPrice;
    private double price_ = 0D;
    public bool HasPrice {
      get { return hasPrice; }
    }
    public double Price {
      get { return price_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasParentInstrumentId) {
          output.WriteUInt64(1, "parent_instrument_id", ParentInstrumentId);
        }
        if (hasInstrumentId) {
          output.WriteUInt64(2, "instrument_id", InstrumentId);
        }
        if (hasSide) {
          output.WriteEnum(3, "side", (int) Side, Side);
        }
        if (hasQty) {
          output.WriteDouble(4, "qty", Qty);
        }
        if (hasPrice) {
          output.WriteDouble(5, "price", Price);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasParentInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(1, ParentInstrumentId);
            }
            if (hasInstrumentId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, InstrumentId);
            }
            if (hasSide) {
              size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Side);
            }
            if (hasQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(4, Qty);
            }
            if (hasPrice) {
              size += pb::CodedOutputStream.ComputeDoubleSize(5, Price);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private ManualLegFillInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ManualLegFillInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ManualLegFillInfo, ManualLegFillInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(ManualLegFillInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private ManualLegFillInfo result;
        private ManualLegFillInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            ManualLegFillInfo original = result;
            result = new ManualLegFillInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override ManualLegFillInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override ManualLegFillInfo DefaultInstanceForType {
          get { return ManualLegFillInfo.DefaultInstance; }
        }
        public override ManualLegFillInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(ManualLegFillInfo other) {
          if (other == ManualLegFillInfo.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasParentInstrumentId) {
            ParentInstrumentId = other.ParentInstrumentId;
          }
          if (other.HasInstrumentId) {
            InstrumentId = other.InstrumentId;
          }
          if (other.HasSide) {
            Side = other.Side;
          }
          if (other.HasQty) {
            Qty = other.Qty;
          }
          if (other.HasPrice) {
            Price = other.Price;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              result.hasParentInstrumentId = input.ReadUInt64(ref result.parentInstrumentId_);
              break;
            }
            case 16: {
              result.hasInstrumentId = input.ReadUInt64(ref result.instrumentId_);
              break;
            }
            case 24: {
              object unknown;
              if(input.ReadEnum(ref result.side_, out unknown)) {
                result.hasSide = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 33: {
              result.hasQty = input.ReadDouble(ref result.qty_);
              break;
            }
            case 41: {
              result.hasPrice = input.ReadDouble(ref result.price_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasParentInstrumentId {
          get { return result.hasParentInstrumentId; }
        }
        public ulong ParentInstrumentId {
          get { return result.ParentInstrumentId; }
          set { SetParentInstrumentId(value); }
        }
        public Builder SetParentInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasParentInstrumentId = true;
          result.parentInstrumentId_ = value;
          return this;
        }
        public Builder ClearParentInstrumentId() {
          PrepareBuilder();
          result.hasParentInstrumentId = false;
          result.parentInstrumentId_ = 0UL;
          return this;
        }
        public bool HasInstrumentId {
          get { return result.hasInstrumentId; }
        }
        public ulong InstrumentId {
          get { return result.InstrumentId; }
          set { SetInstrumentId(value); }
        }
        public Builder SetInstrumentId(ulong value) {
          PrepareBuilder();
          result.hasInstrumentId = true;
          result.instrumentId_ = value;
          return this;
        }
        public Builder ClearInstrumentId() {
          PrepareBuilder();
          result.hasInstrumentId = false;
          result.instrumentId_ = 0UL;
          return this;
        }
        public bool HasSide {
          get { return result.hasSide; }
        }
        public global::galrotor.order.enums.Side Side {
          get { return result.Side; }
          set { SetSide(value); }
        }
        public Builder SetSide(global::galrotor.order.enums.Side value) {
          PrepareBuilder();
          result.hasSide = true;
          result.side_ = value;
          return this;
        }
        public Builder ClearSide() {
          PrepareBuilder();
          result.hasSide = false;
          result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
          return this;
        }
        public bool HasQty {
          get { return result.hasQty; }
        }
        public double Qty {
          get { return result.Qty; }
          set { SetQty(value); }
        }
        public Builder SetQty(double value) {
          PrepareBuilder();
          result.hasQty = true;
          result.qty_ = value;
          return this;
        }
        public Builder ClearQty() {
          PrepareBuilder();
          result.hasQty = false;
          result.qty_ = 0D;
          return this;
        }
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class EchoClientData : pb::GeneratedMessage<EchoClientData, EchoClientData.Builder> {
    private EchoClientData() { }
    private static readonly EchoClientData defaultInstance = new EchoClientData().MakeReadOnly();
    public static EchoClientData DefaultInstance {
      get { return defaultInstance; }
    }
    public override EchoClientData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override EchoClientData ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_EchoClientData__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<EchoClientData, EchoClientData.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_EchoClientData__FieldAccessorTable; }
    }
    public const int ReviewStatusFieldNumber = 1;
    private bool hasReviewStatus;
    private global::galrotor.order.enums.ReviewStatus reviewStatus_ = global::galrotor.order.enums.ReviewStatus.REVIEW_STATUS_NONE;
    public bool HasReviewStatus {
      get { return hasReviewStatus; }
    }
    public global::galrotor.order.enums.ReviewStatus ReviewStatus {
      get { return reviewStatus_; }
    }
    public const int ReviewUserIdFieldNumber = 2;
    private bool hasReviewUserId;
    private ulong reviewUserId_ = 0UL;
    public bool HasReviewUserId {
      get { return hasReviewUserId; }
    }
    public ulong ReviewUserId {
      get { return reviewUserId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasReviewStatus) {
          output.WriteEnum(1, "review_status", (int) ReviewStatus, ReviewStatus);
        }
        if (hasReviewUserId) {
          output.WriteUInt64(2, "review_user_id", ReviewUserId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasReviewStatus) {
              size += pb::CodedOutputStream.ComputeEnumSize(1, (int) ReviewStatus);
            }
            if (hasReviewUserId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(2, ReviewUserId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private EchoClientData MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(EchoClientData prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<EchoClientData, EchoClientData.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(EchoClientData cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private EchoClientData result;
        private EchoClientData PrepareBuilder() {
          if (resultIsReadOnly) {
            EchoClientData original = result;
            result = new EchoClientData();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override EchoClientData MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override EchoClientData DefaultInstanceForType {
          get { return EchoClientData.DefaultInstance; }
        }
        public override EchoClientData BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(EchoClientData other) {
          if (other == EchoClientData.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasReviewStatus) {
            ReviewStatus = other.ReviewStatus;
          }
          if (other.HasReviewUserId) {
            ReviewUserId = other.ReviewUserId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 8: {
              object unknown;
              if(input.ReadEnum(ref result.reviewStatus_, out unknown)) {
                result.hasReviewStatus = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 16: {
              result.hasReviewUserId = input.ReadUInt64(ref result.reviewUserId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasReviewStatus {
          get { return result.hasReviewStatus; }
        }
        public global::galrotor.order.enums.ReviewStatus ReviewStatus {
          get { return result.ReviewStatus; }
          set { SetReviewStatus(value); }
        }
        public Builder SetReviewStatus(global::galrotor.order.enums.ReviewStatus value) {
          PrepareBuilder();
          result.hasReviewStatus = true;
          result.reviewStatus_ = value;
          return this;
        }
        public Builder ClearReviewStatus() {
          PrepareBuilder();
          result.hasReviewStatus = false;
          result.reviewStatus_ = global::galrotor.order.enums.ReviewStatus.REVIEW_STATUS_NONE;
          return this;
        }
        public bool HasReviewUserId {
          get { return result.hasReviewUserId; }
        }
        public ulong ReviewUserId {
          get { return result.ReviewUserId; }
          set { SetReviewUserId(value); }
        }
        public Builder SetReviewUserId(ulong value) {
          PrepareBuilder();
          result.hasReviewUserId = true;
          result.reviewUserId_ = value;
          return this;
        }
        public Builder ClearReviewUserId() {
          PrepareBuilder();
          result.hasReviewUserId = false;
          result.reviewUserId_ = 0UL;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FillReleaseInfo : pb::GeneratedMessage<FillReleaseInfo, FillReleaseInfo.Builder> {
    private FillReleaseInfo() { }
    private static readonly FillReleaseInfo defaultInstance = new FillReleaseInfo().MakeReadOnly();
    public static FillReleaseInfo DefaultInstance {
      get { return defaultInstance; }
    }
    public override FillReleaseInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override FillReleaseInfo ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_FillReleaseInfo__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<FillReleaseInfo, FillReleaseInfo.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_FillReleaseInfo__FieldAccessorTable; }
    }
    public const int OrderIdFieldNumber = 1;
    private bool hasOrderId;
    private global::galrotor.order.Uuid orderId_;
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public global::galrotor.order.Uuid OrderId {
      get { return orderId_ ?? global::galrotor.order.Uuid.DefaultInstance; }
    }
    public const int QtyFieldNumber = 2;
    private bool hasQty;
    private double qty_ = 0D;
    public bool HasQty {
      get { return hasQty; }
    }
    public double Qty {
      get { return qty_; }
    }
    public const int AccountFieldNumber = 4;
    private bool hasAccount;
    private string account_ = "";
    public bool HasAccount {
      get { return hasAccount; }
    }
    public string Account {
      get { return account_; }
    }
    public const int AccountIdFieldNumber = 5;
    private bool hasAccountId;
    private ulong accountId_ = 0UL;
    public bool HasAccountId {
      get { return hasAccountId; }
    }
    public ulong AccountId {
      get { return accountId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasOrderId) {
          output.WriteMessage(1, "order_id", OrderId);
        }
        if (hasQty) {
          output.WriteDouble(2, "qty", Qty);
        }
        if (hasAccount) {
          output.WriteString(4, "account", Account);
        }
        if (hasAccountId) {
          output.WriteUInt64(5, "account_id", AccountId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasOrderId) {
              size += pb::CodedOutputStream.ComputeMessageSize(1, OrderId);
            }
            if (hasQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, Qty);
            }
            if (hasAccount) {
              size += pb::CodedOutputStream.ComputeStringSize(4, Account);
            }
            if (hasAccountId) {
              size += pb::CodedOutputStream.ComputeUInt64Size(5, AccountId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private FillReleaseInfo MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FillReleaseInfo prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<FillReleaseInfo, FillReleaseInfo.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(FillReleaseInfo cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private FillReleaseInfo result;
        private FillReleaseInfo PrepareBuilder() {
          if (resultIsReadOnly) {
            FillReleaseInfo original = result;
            result = new FillReleaseInfo();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override FillReleaseInfo MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override FillReleaseInfo DefaultInstanceForType {
          get { return FillReleaseInfo.DefaultInstance; }
        }
        public override FillReleaseInfo BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(FillReleaseInfo other) {
          if (other == FillReleaseInfo.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasOrderId) {
            MergeOrderId(other.OrderId);
          }
          if (other.HasQty) {
            Qty = other.Qty;
          }
          if (other.HasAccount) {
            Account = other.Account;
          }
          if (other.HasAccountId) {
            AccountId = other.AccountId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              global::galrotor.order.Uuid.Builder subBuilder = global::galrotor.order.Uuid.CreateBuilder();
              if (result.hasOrderId) {
                subBuilder.MergeFrom(OrderId);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OrderId = subBuilder.BuildPartial();
              break;
            }
            case 17: {
              result.hasQty = input.ReadDouble(ref result.qty_);
              break;
            }
            case 34: {
              result.hasAccount = input.ReadString(ref result.account_);
              break;
            }
            case 40: {
              result.hasAccountId = input.ReadUInt64(ref result.accountId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public global::galrotor.order.Uuid OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        public Builder SetOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        public Builder SetOrderId(global::galrotor.order.Uuid.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = builderForValue.Build();
          return this;
        }
        public Builder MergeOrderId(global::galrotor.order.Uuid value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasOrderId &&
              result.orderId_ != global::galrotor.order.Uuid.DefaultInstance) {
            result.orderId_ = global::galrotor.order.Uuid.CreateBuilder(result.orderId_).MergeFrom(value).BuildPartial();
          } else {
            result.orderId_ = value;
          }
          result.hasOrderId = true;
          return this;
        }
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = null;
          return this;
        }
        public bool HasQty {
          get { return result.hasQty; }
        }
        public double Qty {
          get { return result.Qty; }
          set { SetQty(value); }
        }
        public Builder SetQty(double value) {
          PrepareBuilder();
          result.hasQty = true;
          result.qty_ = value;
          return this;
        }
        public Builder ClearQty() {
          PrepareBuilder();
          result.hasQty = false;
          result.qty_ = 0D;
          return this;
        }
        public bool HasAccount {
          get { return result.hasAccount; }
        }
        public string Account {
          get { return result.Account; }
          set { SetAccount(value); }
        }
        public Builder SetAccount(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAccount = true;
          result.account_ = value;
          return this;
        }
        public Builder ClearAccount() {
          PrepareBuilder();
          result.hasAccount = false;
          result.account_ = "";
          return this;
        }
        public bool HasAccountId {
          get { return result.hasAccountId; }
        }
        public ulong AccountId {
          get { return result.AccountId; }
          set { SetAccountId(value); }
        }
        public Builder SetAccountId(ulong value) {
          PrepareBuilder();
          result.hasAccountId = true;
          result.accountId_ = value;
          return this;
        }
        public Builder ClearAccountId() {
          PrepareBuilder();
          result.hasAccountId = false;
          result.accountId_ = 0UL;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AllocOrders : pb::GeneratedMessage<AllocOrders, AllocOrders.Builder> {
    private AllocOrders() { }
    private static readonly AllocOrders defaultInstance = new AllocOrders().MakeReadOnly();
    public static AllocOrders DefaultInstance {
      get { return defaultInstance; }
    }
    public override AllocOrders DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AllocOrders ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_AllocOrders__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<AllocOrders, AllocOrders.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_AllocOrders__FieldAccessorTable; }
    }
    public const int ClOrdIdFieldNumber = 1;
    private bool hasClOrdId;
    private string clOrdId_ = "";
    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    public string ClOrdId {
      get { return clOrdId_; }
    }
    public const int OrderIdFieldNumber = 2;
    private bool hasOrderId;
    private string orderId_ = "";
    public bool HasOrderId {
      get { return hasOrderId; }
    }
    public string OrderId {
      get { return orderId_; }
    }
    public const int OrderQtyFieldNumber = 3;
    private bool hasOrderQty;
    private double orderQty_ = 0D;
    public bool HasOrderQty {
      get { return hasOrderQty; }
    }
    public double OrderQty {
      get { return orderQty_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasClOrdId) {
          output.WriteString(1, "cl_ord_id", ClOrdId);
        }
        if (hasOrderId) {
          output.WriteString(2, "order_id", OrderId);
        }
        if (hasOrderQty) {
          output.WriteDouble(3, "order_qty", OrderQty);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasClOrdId) {
              size += pb::CodedOutputStream.ComputeStringSize(1, ClOrdId);
            }
            if (hasOrderId) {
              size += pb::CodedOutputStream.ComputeStringSize(2, OrderId);
            }
            if (hasOrderQty) {
              size += pb::CodedOutputStream.ComputeDoubleSize(3, OrderQty);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private AllocOrders MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AllocOrders prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<AllocOrders, AllocOrders.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(AllocOrders cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private AllocOrders result;
        private AllocOrders PrepareBuilder() {
          if (resultIsReadOnly) {
            AllocOrders original = result;
            result = new AllocOrders();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override AllocOrders MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override AllocOrders DefaultInstanceForType {
          get { return AllocOrders.DefaultInstance; }
        }
        public override AllocOrders BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(AllocOrders other) {
          if (other == AllocOrders.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasClOrdId) {
            ClOrdId = other.ClOrdId;
          }
          if (other.HasOrderId) {
            OrderId = other.OrderId;
          }
          if (other.HasOrderQty) {
            OrderQty = other.OrderQty;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              result.hasClOrdId = input.ReadString(ref result.clOrdId_);
              break;
            }
            case 18: {
              result.hasOrderId = input.ReadString(ref result.orderId_);
              break;
            }
            case 25: {
              result.hasOrderQty = input.ReadDouble(ref result.orderQty_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasClOrdId {
          get { return result.hasClOrdId; }
        }
        public string ClOrdId {
          get { return result.ClOrdId; }
          set { SetClOrdId(value); }
        }
        public Builder SetClOrdId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasClOrdId = true;
          result.clOrdId_ = value;
          return this;
        }
        public Builder ClearClOrdId() {
          PrepareBuilder();
          result.hasClOrdId = false;
          result.clOrdId_ = "";
          return this;
        }
        public bool HasOrderId {
          get { return result.hasOrderId; }
        }
        public string OrderId {
          get { return result.OrderId; }
          set { SetOrderId(value); }
        }
        public Builder SetOrderId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasOrderId = true;
          result.orderId_ = value;
          return this;
        }
        public Builder ClearOrderId() {
          PrepareBuilder();
          result.hasOrderId = false;
          result.orderId_ = "";
          return this;
        }
        public bool HasOrderQty {
          get { return result.hasOrderQty; }
        }
        public double OrderQty {
          get { return result.OrderQty; }
          set { SetOrderQty(value); }
        }
        public Builder SetOrderQty(double value) {
          PrepareBuilder();
          result.hasOrderQty = true;
          result.orderQty_ = value;
          return this;
        }
        public Builder ClearOrderQty() {
          PrepareBuilder();
          result.hasOrderQty = false;
          result.orderQty_ = 0D;
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class MiscFees : pb::GeneratedMessage<MiscFees, MiscFees.Builder> {
    private MiscFees() { }
    private static readonly MiscFees defaultInstance = new MiscFees().MakeReadOnly();
    public static MiscFees DefaultInstance {
      get { return defaultInstance; }
    }
    public override MiscFees DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override MiscFees ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_MiscFees__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<MiscFees, MiscFees.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_MiscFees__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private MiscFees MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(MiscFees prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<MiscFees, MiscFees.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(MiscFees cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private MiscFees result;
        private MiscFees PrepareBuilder() {
          if (resultIsReadOnly) {
            MiscFees original = result;
            result = new MiscFees();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override MiscFees MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override MiscFees DefaultInstanceForType {
          get { return MiscFees.DefaultInstance; }
        }
        public override MiscFees BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(MiscFees other) {
          if (other == MiscFees.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Allocs : pb::GeneratedMessage<Allocs, Allocs.Builder> {
    private Allocs() { }
    private static readonly Allocs defaultInstance = new Allocs().MakeReadOnly();
    public static Allocs DefaultInstance {
      get { return defaultInstance; }
    }
    public override Allocs DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Allocs ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Allocs__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<Allocs, Allocs.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Allocs__FieldAccessorTable; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private Allocs MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Allocs prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Allocs, Allocs.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(Allocs cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private Allocs result;
        private Allocs PrepareBuilder() {
          if (resultIsReadOnly) {
            Allocs original = result;
            result = new Allocs();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override Allocs MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override Allocs DefaultInstanceForType {
          get { return Allocs.DefaultInstance; }
        }
        public override Allocs BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(Allocs other) {
          if (other == Allocs.DefaultInstance) return this;
          PrepareBuilder();

          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }

            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
    }
  }
}
namespace galrotor.order {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Execs : pb::GeneratedMessage<Execs, Execs.Builder> {
    private Execs() { }
    private static readonly Execs defaultInstance = new Execs().MakeReadOnly();
    public static Execs DefaultInstance {
      get { return defaultInstance; }
    }
    public override Execs DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Execs ThisMessage {
      get { return this; }
    }
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Execs__Descriptor; }
    }
    protected override pb::FieldAccess.FieldAccessorTable<Execs, Execs.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_Execs__FieldAccessorTable; }
    }
    public const int ExecIdFieldNumber = 1;
    private bool hasExecId;
    private string execId_ = "";
    public bool HasExecId {
      get { return hasExecId; }
    }
    public string ExecId {
      get { return execId_; }
    }
    public const int LastPxFieldNumber = 2;
    private bool hasLastPx;
    private double lastPx_ = 0D;
    public bool HasLastPx {
      get { return hasLastPx; }
    }
    public double LastPx {
      get { return lastPx_; }
    }
    public const int SecondaryExecIdFieldNumber = 3;
    private bool hasSecondaryExecId;
    private string secondaryExecId_ = "";
    public bool HasSecondaryExecId {
      get { return hasSecondaryExecId; }
    }
    public string SecondaryExecId {
      get { return secondaryExecId_; }
    }
    public override bool IsInitialized {
      get {
        // No required fields.
        return true;
      }
    }
    public override void WriteTo(pb::ICodedOutputStream output) {
        if (hasExecId) {
          output.WriteString(1, "exec_id", ExecId);
        }
        if (hasLastPx) {
          output.WriteDouble(2, "last_px", LastPx);
        }
        if (hasSecondaryExecId) {
          output.WriteString(3, "secondary_exec_id", SecondaryExecId);
        }
        UnknownFields.WriteTo(output);
    }
    public override int SerializedSize {
      get {
          int size = 0;
            if (hasExecId) {
              size += pb::CodedOutputStream.ComputeStringSize(1, ExecId);
            }
            if (hasLastPx) {
              size += pb::CodedOutputStream.ComputeDoubleSize(2, LastPx);
            }
            if (hasSecondaryExecId) {
              size += pb::CodedOutputStream.ComputeStringSize(3, SecondaryExecId);
            }
            size += UnknownFields.SerializedSize;
          return size;
      }
    }
    private Execs MakeReadOnly() {
        // No repeated fields to freeze.
      return this;
    }
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Execs prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Execs, Execs.Builder> {
        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(Execs cloneFrom) {
          result = cloneFrom;
          resultIsReadOnly = true;
        }
        private bool resultIsReadOnly;
        private Execs result;
        private Execs PrepareBuilder() {
          if (resultIsReadOnly) {
            Execs original = result;
            result = new Execs();
            resultIsReadOnly = false;
            MergeFrom(original);
          }
          return result;
        }
        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }
        protected override Execs MessageBeingBuilt {
          get { return PrepareBuilder(); }
        }
        public override Builder Clear() {
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }
        public override Execs DefaultInstanceForType {
          get { return Execs.DefaultInstance; }
        }
        public override Execs BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }
        public override Builder MergeFrom(Execs other) {
          if (other == Execs.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasExecId) {
            ExecId = other.ExecId;
          }
          if (other.HasLastPx) {
            LastPx = other.LastPx;
          }
          if (other.HasSecondaryExecId) {
            SecondaryExecId = other.SecondaryExecId;
          }
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          while (input.ReadTag(out tag, out field_name)) {
            switch (tag) {
              case 0: {
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
            case 10: {
              result.hasExecId = input.ReadString(ref result.execId_);
              break;
            }
            case 17: {
              result.hasLastPx = input.ReadDouble(ref result.lastPx_);
              break;
            }
            case 26: {
              result.hasSecondaryExecId = input.ReadString(ref result.secondaryExecId_);
              break;
            }
            }
          }
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }
        public bool HasExecId {
          get { return result.hasExecId; }
        }
        public string ExecId {
          get { return result.ExecId; }
          set { SetExecId(value); }
        }
        public Builder SetExecId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasExecId = true;
          result.execId_ = value;
          return this;
        }
        public Builder ClearExecId() {
          PrepareBuilder();
          result.hasExecId = false;
          result.execId_ = "";
          return this;
        }
        public bool HasLastPx {
          get { return result.hasLastPx; }
        }
        public double LastPx {
          get { return result.LastPx; }
          set { SetLastPx(value); }
        }
        public Builder SetLastPx(double value) {
          PrepareBuilder();
          result.hasLastPx = true;
          result.lastPx_ = value;
          return this;
        }
        public Builder ClearLastPx() {
          PrepareBuilder();
          result.hasLastPx = false;
          result.lastPx_ = 0D;
          return this;
        }
        public bool HasSecondaryExecId {
          get { return result.hasSecondaryExecId; }
        }
        public string SecondaryExecId {
          get { return result.SecondaryExecId; }
          set { SetSecondaryExecId(value); }
        }
        public Builder SetSecondaryExecId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasSecondaryExecId = true;
          result.secondaryExecId_ = value;
          return this;
        }
        public Builder ClearSecondaryExecId() {
          PrepareBuilder();
          result.hasSecondaryExecId = false;
          result.secondaryExecId_ = "";
          return this;
        }
    }
  }
}
#endregion Designer generated code
