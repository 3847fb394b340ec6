/*
 * Stores a use count that can be written from outside and cleared by Reset.
 */
namespace Assets.Scripts.Logical.Prop
{
	public class DiamondProp
	{
		private byte _usedNum;

		public byte UsedNum
		{
			set
			{
				this._usedNum = value;
			}
		}

		public void Reset()
		{
			this._usedNum = 0;
		}
	}
}
