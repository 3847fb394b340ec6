namespace Assets.Scripts.Common
{
    /// <summary>
    /// A fixed number of flags, each addressed by its index.
    /// </summary>
    public class FixBitArray
    {
        private readonly bool[] _bits;

        public FixBitArray(int count, bool value)
        {
            _bits = new bool[count];
            for (int i = 0; i < count; ++i)
            {
                _bits[i] = value;
            }
        }

        public void Set(int index, bool value)
        {
            _bits[index] = value;
        }

        public bool IsSet(int index)
        {
            return _bits[index];
        }
    }
}
