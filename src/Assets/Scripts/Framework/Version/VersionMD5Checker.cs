/*
 * Declares an MD5 checker whose CheckResult pairs a file name with its hash bytes; results collect
 * in one list owned for the checker's lifetime, the names to check sit in _fileCheckLists, and the
 * callback type receives a list of those results.
 */
using Assets.Scripts.Common;
using UnityEngine;
using System.Collections.Generic;

namespace Assets.Scripts.Framework.Version
{
    public class VersionMD5Checker
    {
        public struct CheckResult
        {
            public string Filename;

            public byte[] MD5Hash;

            public CheckResult(string filename, byte[] hash)
            {
                Filename = filename;
                MD5Hash = hash;
            }
        }

        public delegate void CheckDoneCallback(List<CheckResult> checkResults);

        private CheckDoneCallback _checkDoneDelg;

        private string[] _fileCheckLists;

        private readonly List<CheckResult> _checkResultList = new List<CheckResult>();

        public void RefreshFileCheckList()
        {
        }

        public void StartCheck(CheckDoneCallback doneDelg)
        {
        }
    }
}
