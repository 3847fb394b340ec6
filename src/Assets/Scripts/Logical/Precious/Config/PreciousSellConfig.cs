/*
 * Declares storage for the treasure selling cost rows of the resource table, next to references to
 * the owning module and the parent config.
 */
using Protocol;
using RESINFO;

namespace Assets.Scripts.Logical.Precious.Config
{
    public class PreciousSellConfig
    {
        private ResPreciousSellCoinCast[] _sellDatas;

        private PreciousModule _module;
        private PreciousConfig _config;

        public PreciousSellConfig()
        {
        }

        public void Initialize(PreciousModule module, PreciousConfig config)
        {
        }

        public void Uninitialize()
        {
        }

        public void LoadConfig()
        {
        }
    }
}
