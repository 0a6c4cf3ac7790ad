/*
 * Declares the callback signature for field-update events, which receive a sender and
 * FieldsUpdatedEventArgs.
 */
namespace braredex
{
    public delegate void FieldsUpdatedEventHandler(object sender, FieldsUpdatedEventArgs e);
}
