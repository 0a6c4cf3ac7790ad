// Stand-in for the native core engine's entry points that 002 core_wrapper declares in Module1:
// each hands on to the managed engine (Engine.cs).
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Rolls the engine's log: the current file is closed and the log starts again in the file
	/// the log setting names.
	/// </summary>
	internal static partial void NativeRollLog()
	{
		ttsdk.Engine.RollLog();
	}

	internal static partial void NativeShutdown()
	{
		ttsdk.Engine.Shutdown();
	}

	internal static partial bool InitializeSdk(ttsdk.TTSDKOptions* options, ttsdk.IEventHandler* eventHandler, ttsdk.ISDKMessageEventHandler* messageHandler)
	{
		return ttsdk.Engine.Initialize(options, eventHandler, messageHandler);
	}

	internal static partial bool IsNativeFlagSet(ulong value)
	{
		return ttsdk.Engine.EnableAccount(value);
	}

	internal static partial void SetNativeFlag(bool value)
	{
		ttsdk.Engine.SetConnect(value);
	}

	internal static partial ulong SubscribePrices(ulong instrumentId, ushort depth, bool firstFlag, bool secondFlag, bool thirdFlag, ttsdk.IPriceEventHandler* handler)
	{
		return ttsdk.Engine.Subscribe(instrumentId, depth, false, (BasePriceHandlerCPP*)handler);
	}

	internal static partial ulong SubscribeTimeAndSales(ulong instrumentId, bool flag, ttsdk.ITimeSalesEventHandler* handler)
	{
		return ttsdk.Engine.Subscribe(instrumentId, 0, true, (BasePriceHandlerCPP*)handler);
	}

	internal static partial void ReleaseSubscription(ulong subscriptionId)
	{
		ttsdk.Engine.Release(subscriptionId);
	}

	internal static partial ttsdk.IOrderEventHandler.SendCode SendOrder(uint messageType, sbyte* data, uint length, ulong instrumentId, ttsdk.OrderSide side)
	{
		byte[] bytes = new byte[length];
		Marshal.Copy((IntPtr)data, bytes, 0, (int)length);
		return ttsdk.Engine.SendProto(messageType, bytes, instrumentId, side);
	}

	internal static partial ttsdk.IOrderEventHandler.SendCode SendOrderWithKey(uint messageType, std.dn* message, ulong instrumentId, ttsdk.OrderSide side)
	{
		return ttsdk.Engine.SendJson(message->Text);
	}

	/// <summary>
	/// Sends a JSON message to the edge server as it is.
	/// </summary>
	internal static ttsdk.IOrderEventHandler.SendCode SendEdgeMessage(std.dn* message)
	{
		return ttsdk.Engine.SendJson(message->Text);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool SubscribeNotifyTopic(sbyte* topic)
	{
		return ttsdk.Engine.SubscribeNotify(FromNative(topic));
	}

	internal static partial void LogNativeMessage(ttsdk.LogLevel level, sbyte* file, sbyte* message)
	{
		ttsdk.Engine.Log(level, FromNative(file), FromNative(message));
	}

	/// <summary>
	/// A zero-terminated UTF-8 string.
	/// </summary>
	internal static string FromNative(sbyte* text)
	{
		if (text == null)
		{
			return null;
		}
		int length = 0;
		while (text[length] != 0)
		{
			length++;
		}
		return new string(text, 0, length, System.Text.Encoding.UTF8);
	}
}
