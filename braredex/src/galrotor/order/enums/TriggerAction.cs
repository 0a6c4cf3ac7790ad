/*
 * Trigger actions are numbered from 1, so the default zero matches none.
 */
namespace galrotor.order.enums
{
    public enum TriggerAction
        {
            TRIGGER_ACTION_ACTIVATE = 1,
            TRIGGER_ACTION_MODIFY = 2,
            TRIGGER_ACTION_CANCEL = 3
        }
    
}
