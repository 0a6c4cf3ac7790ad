/*
 * Defines three prompt types with fixed int values zero through two.
 */
namespace galrotor.order.enums
{
    public enum TTPromptTypeId : int {
    /// <summary>
    /// Zero, so an unset value of this type defaults here.
    /// </summary>
    TT_PROMPT_TYPE_SINGLE = 0,
    TT_PROMPT_TYPE_ROLLING = 1,
    TT_PROMPT_TYPE_AVERAGE = 2
}
}
