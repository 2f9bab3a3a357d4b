namespace Sellerix.Extensions
{
    public static class EnumExt
    {
        /// <summary>
        /// Every value of the enum T, in declared order.
        /// </summary>
        public static T[] Elements<T>() where T : struct, Enum
        {
            return Enum.GetValues<T>();
        }
    }
}
