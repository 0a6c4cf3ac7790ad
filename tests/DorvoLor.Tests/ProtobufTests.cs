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
            // A report whose Parties carries field 3 (varint 7), which Parties does not declare, and
            // whose own field 18000 (string "x") is unknown to ExecutionReport: both must be written
            // back as they came.
            byte[] party = Concat(Party("p").ToByteArray(), new byte[] { 0x18, 0x07 });
            byte[] input = Concat(
                ExecutionReport.CreateBuilder().SetOrderId(Id(3UL, 4UL)).Build().ToByteArray(),
                new byte[] { 0xAA, 0x04, (byte)party.Length }, party,
                new byte[] { 0x82, 0xE5, 0x08, 0x01, (byte)'x' });

            ExecutionReport parsed = ExecutionReport.ParseFrom(input);

            Assert.Equal("p", parsed.GetParties(0).PartyId);
            Assert.Equal(input, parsed.ToByteArray());
        }

        private static byte[] Concat(params byte[][] parts)
        {
            System.IO.MemoryStream all = new System.IO.MemoryStream();
            foreach (byte[] part in parts)
            {
                all.Write(part, 0, part.Length);
            }
            return all.ToArray();
        }
    }
}
