/*
 * A hall-side event hub, shared through Singleton<HallStatistics>. It keeps one delegate field for
 * each of four events and a Trigger method whose parameters match each delegate type.
 */
using Assets.Scripts.Common;
namespace Assets.Scripts.Logical.Condition
{

	public class HallStatistics : Singleton<HallStatistics>
	{
		/// <summary>
		/// These are public fields, so subscribe with +=; assigning with = drops every earlier
		/// subscriber.
		/// </summary>
		public OnSendHeart SendHeartDeleg;
		public OnGetMoney GetMoneyDeleg;
		public OnSpendMoney SpendMoneyDeleg;
		public OnBuyProp BuyPropDeleg;

		public HallStatistics()
		{
		}

		public void TriggerSendHeart()
		{
		}

		public void TriggerGetMoney(int count)
		{
		}

		public void TriggerSpendMoney(int count)
		{
		}

		public void TriggerBuyProp(uint propID, uint count)
		{
		}

		public delegate void OnBuyProp(uint propID, uint count);

		public delegate void OnGetMoney(int count);

		public delegate void OnSendHeart();

		public delegate void OnSpendMoney(int count);
	}
}
