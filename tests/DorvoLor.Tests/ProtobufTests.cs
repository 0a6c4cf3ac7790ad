using galrotor.order;
using galrotor.order.enums;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>The wire path of the SDK's protobuf orders and execution reports.</summary>
    public class ProtobufTests
    {
        private static Uuid Id(ulong hi, ulong lo)
        {
            return Uuid.CreateBuilder().SetHi(hi).SetLo(lo).Build();
        }

        private static Parties Party(string id)
        {
            return Parties.CreateBuilder()
                .SetPartyId(id)
                .AddPtysSubGrp(PtysSubGrp.CreateBuilder().SetPartySubId("desk-" + id))
                .Build();
        }

        [Fact]
        public void NewOrderSingleRoundTripsThroughTheWire()
        {
            NewOrderSingle order = NewOrderSingle.CreateBuilder()
                .SetOrderId(Id(0x0123456789ABCDEFUL, 42UL))
                .SetClOrdId(7UL)
                .SetAccount("ACC-1")
                .SetOrdType(OrdType.ORD_TYPE_LIMIT)
                .SetSide(Side.SIDE_SELL)
                .SetPrice(101.25)
                .SetOrderQty(3)
                .AddParties(Party("trader"))
                .AddAutotoolOrderInfos(galrotor.autotools.AutotoolOrder.CreateBuilder()
                    .SetKey("ase-1")
                    .SetNative(galrotor.autotools.NativeOrder.CreateBuilder().SetAccountId(5UL)))
                .SetUserParameters(UserParameters.CreateBuilder()
                    .AddUserParameterList(UserParameter.CreateBuilder().SetName("limit").SetVDouble(2.5)))
                .Build();

            byte[] wire = order.ToByteArray();
            NewOrderSingle parsed = NewOrderSingle.ParseFrom(wire);

            Assert.Equal(order, parsed);
            Assert.Equal(42UL, parsed.OrderId.Lo);
            Assert.Equal(Side.SIDE_SELL, parsed.Side);
            Assert.Equal("desk-trader", parsed.GetParties(0).GetPtysSubGrp(0).PartySubId);
            Assert.Equal(2.5, parsed.UserParameters.GetUserParameterList(0).VDouble);
            Assert.Equal(5UL, parsed.GetAutotoolOrderInfos(0).Native.AccountId);
            Assert.Equal(wire.Length, parsed.SerializedSize);
        }

        [Fact]
        public void ExecutionReportRoundTripsThroughTheWire()
        {
            ExecutionReport report = ExecutionReport.CreateBuilder()
                .SetOrderId(Id(1UL, 2UL))
                .SetExecType(ExecType.EXEC_TYPE_TRADE)
                .SetOrdStatus(OrdStatus.ORD_STATUS_PARTIALLY_FILLED)
                .SetCumQty(1)
                .SetLastQty(1)
                .AddParties(Party("broker"))
                .AddFillsGrp(FillsGrp.CreateBuilder().SetFillExecId("F1").SetFillPx(99.5).SetFillQty(1))
                .SetExtendedRejectReason(RejectReason.CreateBuilder().SetRejectId(9UL))
                .Build();

            ExecutionReport parsed = ExecutionReport.ParseFrom(report.ToByteString());

            Assert.Equal(report, parsed);
            Assert.Equal(ExecType.EXEC_TYPE_TRADE, parsed.ExecType);
            Assert.Equal(99.5, parsed.GetFillsGrp(0).FillPx);
            Assert.Equal(9UL, parsed.ExtendedRejectReason.RejectId);
            Assert.Equal("broker", parsed.GetParties(0).PartyId);
        }

        [Fact]
        public void FieldsAMessageDoesNotKnowPassThroughUnchanged()
        {
            // Uuid{hi=5, lo=6} followed by field 15 (varint 300) and field 16 (string "x"), which Uuid does not declare.
            byte[] wire = Id(5UL, 6UL).ToByteArray();
            byte[] extra = { 0x78, 0xAC, 0x02, 0x82, 0x01, 0x01, (byte)'x' };
            byte[] input = new byte[wire.Length + extra.Length];
            wire.CopyTo(input, 0);
            extra.CopyTo(input, wire.Length);

            Uuid parsed = Uuid.ParseFrom(input);

            Assert.Equal(6UL, parsed.Lo);
            Assert.Equal(input, parsed.ToByteArray());
        }
    }
}
