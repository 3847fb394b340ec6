/*
 * Holds an ordered list of NumPairData key-value pairs. The list is private, created empty in the
 * constructor, and its reference is readonly.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Score
{
    public class NumPairRecords
    {
        private readonly List<NumPairData> _records;

        public NumPairRecords()
        {
            _records = new List<NumPairData>();
        }

        public void ClearRecords()
        {

        }

        public void AddRecords(uint key, uint value)
        {
        }
    }
}
