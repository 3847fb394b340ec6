/*
 * Builds the daily login panel by hand with seven award slots, the member bonus label and a get
 * button, then checks that Initialize finds them. SetQqMemberPlus(15) must write "+15%" to the
 * label, and a click on the get button must pass the activity itself to GetAwardBtnDeleg.
 */
using UnityEngine;
using Xunit;

using static Game.Tests.GameHost;

namespace Game.Tests
{
    /// <summary>
    /// The activities UI.
    /// </summary>
    public class HallActivityTests
    {
        [Fact]
        public void DailyLoginFindsItsSevenSlotsAndForwardsTheGetButton()
        {
            GameHost.Boot();
            var panel = new GameObject("DailyLogin");
            var table = Child(panel.transform, "AwardsTable");
            // Names run Award1 to Award7.
            for (int i = 1; i <= 7; i++)
                Child(table.transform, "Award" + i).AddComponent<DailyAwardsSlot>();
            Child(Child(panel.transform, "QQVipUplevel").transform, "Plus").AddComponent<UILabel>();
            var getButton = Child(panel.transform, "GetBtn");
            getButton.AddComponent<UIButtonWidget>();
            var login = panel.AddComponent<DailyLoginActivity>();
            DailyLoginActivity clicked = null;
            login.GetAwardBtnDeleg = p => clicked = p;

            login.Initialize();
            login.SetQqMemberPlus(15);
            // The click is fired by calling the listener's onClick directly, with no input system
            // involved.
            UIEventListener.Get(getButton).onClick(getButton);

            Assert.Equal("+15%", panel.transform.Find("QQVipUplevel/Plus").GetComponent<UILabel>().text);
            Assert.Same(login, clicked);
        }
    }
}
