/*
 * Keeps per-key count and score data in a private dictionary from uint keys to NumScoreData, whose
 * two fields are UintCrypto wrappers. The dictionary is created empty, and its reference is
 * readonly.
 */
using System.Collections.Generic;
using Assets.Scripts.Common.Security.BaseDataTypes;

namespace Assets.Scripts.Logical.Score
{
    public class NumScoreRecords
    {
        private readonly Dictionary<uint, NumScoreData> _records;

        public NumScoreRecords()
        {
            _records = new Dictionary<uint, NumScoreData>();
        }

        public void AddRecords(uint key, uint num, uint score)
        {
        }

        public void ClearRecords()
        {
        }

        public void AddRecordsScore(uint key, uint score)
        {
        }

        public void AddRecordsNum(uint key, uint num)
        {
        }

        /// <summary>
        /// NumScoreData is a class rather than a struct, so an entry fetched from the dictionary
        /// can be changed in place without storing it back.
        /// </summary>
        public class NumScoreData
        {
            public UintCrypto Num;
            public UintCrypto Score;
        }
    }
}
