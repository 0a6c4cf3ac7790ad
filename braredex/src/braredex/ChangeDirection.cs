/*
 * Values are not ordered by direction: Unknown (2) sits between NoChange and Up.
 */
namespace braredex
{
    public enum ChangeDirection { Down = 0, NoChange = 1, Unknown=2, Up=3 };
}
