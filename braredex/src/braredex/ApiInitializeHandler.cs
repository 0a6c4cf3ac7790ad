/*
 * Callback signature that takes a JALVOZO and an ApiCreationException and returns nothing.
 */
namespace braredex
{
    public delegate void ApiInitializeHandler(JALVOZO api, ApiCreationException ex);
}
