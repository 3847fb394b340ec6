/*
 * Turns one skill table row into plain fields, decoding the name, description, effect and icon
 * byte strings into text.
 */
using System;
using Assets.Scripts.Common;
using System.Security.Cryptography;
using Assets.Scripts.Framework;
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
            ID = info.dwID;
            Level = info.dwLevel;
            Name = Util.GetStringByBytes(info.szName);
            // Only the first function entry is kept; a row whose astFunction is empty throws here
            // on index 0.
            FunctionData = new PreciousFunctionData(info.astFunction[0]);
            Description = Util.GetStringByBytes(info.szDescription);
            Effect = Util.GetStringByBytes(info.szEffect);
            Icon = Util.GetStringByBytes(info.szIcon);
        }
    }
}
