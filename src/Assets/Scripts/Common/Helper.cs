namespace Assets.Scripts.Common
{
    /// <summary>
    /// Masks for 32-bit flag words.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// The lowest count bits set: 0 gives 0, 32 gives every bit.
        /// </summary>
        public static uint GetBits32(int count)
        {
            return count >= 32 ? uint.MaxValue : (1u << count) - 1;
        }

        /// <summary>
        /// Only the bit at index set.
        /// </summary>
        public static uint SetBits32(int index)
        {
            return 1u << index;
        }
    }
}
