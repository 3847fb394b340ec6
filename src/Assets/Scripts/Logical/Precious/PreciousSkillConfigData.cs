using System;
using System.Security.Cryptography;
using Assets.Scripts.Framework;
using Common.ResData;
using Protocol;

namespace Assets.Scripts.Logical.Precious
{
    public class PreciousSkillConfigData
    {
        public UInt32 ID;
        public UInt32 Level;
        public string Name;
        public PreciousFunctionData FunctionData;
        public string Description;
        public string Effect;
        public string Icon;

        public PreciousSkillConfigData(RESINFO.ResPreciousSkillInfo info)
        {
        }
    }
}
