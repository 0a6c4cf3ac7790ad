/*
 * Lists option exercise styles numbered from 1, so zero names no style.
 */
namespace galrotor.order.enums
{
    public enum ExerciseStyle
    {
        EXERCISE_STYLE_EUROPEAN = 1,
        EXERCISE_STYLE_AMERICAN = 2,
        EXERCISE_STYLE_BERMUDA = 3,
    }
}
