/*
 * Order-profile callback whose body performs no action on any argument.
 */
using core_wrapper;

internal unsafe partial class Module1
{
	internal static void HandleOrderProfile(TTMessageEventHandlerCPP* handler, ttsdk.OrderProfile* profile, ttsdk.IOrderEventHandler.SendCode code)
	{
	}
}
