/*
 * Declares a message type with no fields and only an empty parameterless constructor.
 */
namespace braredex
{
    namespace messages
    {
        namespace order
        {
            class ExecutionReport : TTMessageType.ITTMessage
            {

                public ExecutionReport()
                {
                }

            }
        }
    }
}
