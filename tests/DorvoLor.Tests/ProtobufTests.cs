using galrotor.order;
using galrotor.order.enums;
using Xunit;

namespace DorvoLor.Tests
{
    /// <summary>The wire path of the SDK's protobuf orders.</summary>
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
    }
}
