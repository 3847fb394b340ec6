using UnityEngine;

namespace Assets.Scripts.Common.LoadModule
{
    public delegate void DelegateLoadCompleted(Object asset);

    public static class PathHelper
    {
        /// <summary>
        /// Both end with a slash, so a file name can be appended directly.
        /// </summary>
        public static readonly string TempPath = Application.temporaryCachePath + "/";
        public static readonly string FriendInfoFolder = Application.persistentDataPath + "/FriendInfo/";
    }
}
