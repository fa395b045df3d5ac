namespace IXLATRA
{
    /// <summary>
    /// Between the program's enums and their WPF or DevExpress twins.
    /// </summary>
    public static class EnumConvertExtensions
    {
        /// <summary>
        /// The member of <typeparamref name="TEnum"/> of the same name (the twins' values differ:
        /// eMessageBoxResult.Yes is 3, MessageBoxResult.Yes is 6); a name it lacks throws.
        /// </summary>
        public static TEnum ConvertTo<TEnum>(this Enum value) where TEnum : struct, Enum
            => Enum.Parse<TEnum>(value.ToString());
    }
}
