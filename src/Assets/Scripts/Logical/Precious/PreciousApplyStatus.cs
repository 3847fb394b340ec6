/*
 * Collects treasure effects for the current play: HeartRecoverTimeReduce is a running total that
 * treasure functions raise when switched on and lower when switched off.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Logical.Precious
{
	public class PreciousApplyStatus
	{
		public float HeartRecoverTimeReduce;
		private List<PreciousUsedRecord> _usedPreciousIDs;
     
		public PreciousApplyStatus()
		{
		}

		public void ApplyPreciousStatus()
		{
		}
        
		public void AddUsedPrecious(PreciousHoldInfo holdInfo)
		{
		}
        
		public void ResetStatus()
		{
		}
        
		public struct PreciousUsedRecord
		{
			public uint ResID;
			public uint SvrID;
			public int Level;
			public bool IsEquiped;
		}
	}
}
