/*
 * Checks that the material table loads row by row through ResourceManager's generic enumerator,
 * with four rows and known fields.
 */
using System.Collections.Generic;
using System.Text;
using Assets.Scripts.Common;
using RESINFO;
using Xunit;

namespace Game.Tests
{
    public class TableTests
    {
        [Fact]
        public void MaterialTableIsReadFromItsFileThroughResMaterialLoad()
        {
            GameHost.Boot();
            // As MaterialConfig.Load reads it.
            List<ResMaterial> rows = new List<ResMaterial>();
            IEnumerator<ResMaterial> enumerator = ResourceManager.GetResEnumerator<ResMaterial>();
            while (enumerator.MoveNext())
                rows.Add(enumerator.Current);
            Assert.Equal(4, rows.Count);
            Assert.Equal(2, rows[1].bID);
            // szName is a fixed-size byte buffer holding UTF-8 text padded with NULs, so it is
            // decoded and the padding is trimmed before comparing.
            Assert.Equal("中级魔法石", Encoding.UTF8.GetString(rows[1].szName).TrimEnd('\0'));
            Assert.Equal(300u, rows[1].dwCost);
            Assert.Equal(1, rows[3].bType);
        }
    }
}
