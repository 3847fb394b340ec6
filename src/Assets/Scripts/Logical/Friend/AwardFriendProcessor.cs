using System.Collections.Generic;
using Assets.Scripts.Common;
using RESINFO;

namespace Assets.Scripts.Logical.Friend
{
    /// <summary>
    /// The friend count that the friend awards are checked against.
    /// </summary>
    public class AwardFriendProvider
    {
        public int _curFriendCount;
    }

    /// <summary>
    /// The awards of the friend award table whose friend count the provider's count reaches, by
    /// their description.
    /// </summary>
    public class AwardFriendProcessor
    {
        private readonly List<ResFriendAwardConfig> _awardConfig = new List<ResFriendAwardConfig>();
        private AwardFriendProvider _provider;

        public void InitAwardProcessor()
        {
            IEnumerator<ResFriendAwardConfig> enumerator = ResourceManager.GetResEnumerator<ResFriendAwardConfig>();
            while (enumerator.MoveNext())
            {
                _awardConfig.Add(enumerator.Current);
            }
        }

        public void SetProvider(AwardFriendProvider provider)
        {
            _provider = provider;
        }

        public List<string> GetAwards()
        {
            List<string> awards = new List<string>();
            foreach (ResFriendAwardConfig config in _awardConfig)
            {
                if (_provider._curFriendCount >= config.dwFriendNum)
                {
                    awards.Add(Util.GetStringByBytes(config.szAwardDesc));
                }
            }
            return awards;
        }
    }

    /// <summary>
    /// The awards of its processors in one list, in the order the processors were added.
    /// </summary>
    public class AwardLayout
    {
        private readonly List<AwardFriendProcessor> _processors = new List<AwardFriendProcessor>();

        public void AddAwardProcessor(AwardFriendProcessor processor)
        {
            _processors.Add(processor);
        }

        public List<string> GetAwardList()
        {
            List<string> awards = new List<string>();
            foreach (AwardFriendProcessor processor in _processors)
            {
                awards.AddRange(processor.GetAwards());
            }
            return awards;
        }
    }
}
