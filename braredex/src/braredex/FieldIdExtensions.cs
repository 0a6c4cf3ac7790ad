namespace braredex
{
    /// <summary>
    /// The FieldId tests the price subscription fields call on a field id.
    /// </summary>
    internal static class FieldIdExtensions
    {
        internal static bool IsGreekFieldId(this FieldId fieldId)
        {
            return internals.NetApiUtils.IsGreekFieldId(fieldId);
        }

        internal static bool HasDepth(this FieldId fieldId)
        {
            return FieldInfo.HasDepth(fieldId);
        }
    }
}
