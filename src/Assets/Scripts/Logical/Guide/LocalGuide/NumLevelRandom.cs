/*
 * Parses a bracketed list of integer pairs into a list of key/value pairs. Entries that do not
 * split into exactly two values are logged and skipped.
 */
using System.Collections.Generic;
using Assets.Scripts.Common;
using UnityEngine;

namespace Assets.Scripts.Logical.Guide.LocalGuide
{
    /// <summary>
    /// string([1,2];[3,4]...) 代表一个int，百分之二十是1，百分之30是3
    /// </summary>
    public class NumLevelRandom
    {
        #region member
        /// <summary>
        /// Pairs from later SetRandomParamByStr calls are appended; the list is never cleared.
        /// </summary>
        List<KeyValuePair<int, int>> _numRandomList=new List<KeyValuePair<int, int>>();

        #endregion
        public void SetRandomParamByStr(string randomParam)
        {
            List<string> kvStrList = SplitHelper.GetStrFromContext(randomParam, SplitHelper.SplitMode.BRACKET);
            foreach (var kvStr in kvStrList)
            {
                if (!string.IsNullOrEmpty(kvStr))
                {
                    List<string> valueList=SplitHelper.GetStrFromContext(kvStr);
                    // Any entry that does not split into exactly two parts is skipped after a log,
                    // and int.Parse throws on text that is not a number.
                    if (valueList.Count != 2)
                    {
                        GuideLogger.LogError("加载表格失败");
                        continue;
                    }
                    _numRandomList.Add(new KeyValuePair<int, int>(int.Parse(valueList[0]),int.Parse(valueList[1])));
                }
            }

        }
        
    }
}
