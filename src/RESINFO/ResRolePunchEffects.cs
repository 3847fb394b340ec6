/*
 * Reads one role punch effect row: a role ID and animation, two sets of three attachment strings,
 * a hit effect rotation float, three effect and point pairs, and a target animation. The jagged
 * arrays have their outer length fixed at three, but their inner buffers exist only after
 * construct, which sizes model names at 128 bytes and nodes at 64. Load reads each inner string in
 * index order and stops at the first failed read.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// 精灵打击特效资源
    /// </summary>
    public class ResRolePunchEffects : tsf4g_csharp_interface
    {
        static public readonly uint BASEVERSION = 0;
        static public readonly uint CURRVERSION = (BASEVERSION + 0);

        public uint dwRoleId;
        public byte[] szRoleAnimation = new byte[64];        
        /// <summary>
        /// Each element stays null until construct allocates it; load passes the element to
        /// readCString, so construct must run first.
        /// </summary>
        public byte[][] aszRoleAttachModel = new byte[3][];
        public byte[][] aszRoleAttachModelNode = new byte[3][];
        public float fHitEffectZRot;
        public byte[] szRoleEffect1 = new byte[128];       
        public byte[] szRoleEffectPoint1 = new byte[64];
        public byte[] szRoleEffect2 = new byte[128];
        public byte[] szRoleEffectPoint2 = new byte[64];
        public byte[] szRoleEffect3 = new byte[128];
        public byte[] szRoleEffectPoint3 = new byte[64];
        public byte[] szTargetAnimation = new byte[64];

        public TdrError.ErrorType construct()
        {
            // Three 128-byte buffers, one per attach model.
            for (int i = 0; i < this.aszRoleAttachModel.Length; i++)
            {
                this.aszRoleAttachModel[i] = new byte[128];
            }
            for (int i = 0; i < this.aszRoleAttachModelNode.Length; i++)
            {
                this.aszRoleAttachModelNode[i] = new byte[64];
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref this.dwRoleId);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleAnimation);
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.aszRoleAttachModel.Length; i++)
            {
                ret = srcBuf.readCString(this.aszRoleAttachModel[i]);
            }
            // All three models are read before any node, so the stream holds models then nodes,
            // not model and node pairs.
            for (int i = 0; ret == TdrError.ErrorType.TDR_NO_ERROR && i < this.aszRoleAttachModelNode.Length; i++)
            {
                ret = srcBuf.readCString(this.aszRoleAttachModelNode[i]);
            }
            // The rotation float sits between the node strings and the first effect pair.
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readFloat(ref this.fHitEffectZRot);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleEffect1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleEffectPoint1);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleEffect2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleEffectPoint2);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleEffect3);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szRoleEffectPoint3);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) ret = srcBuf.readCString(this.szTargetAnimation);
            return ret;
        }
    }
}
