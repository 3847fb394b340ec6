using UnityEngine;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// A list whose items are its children, in order.
    /// </summary>
    public class UIListView : MonoBehaviour
    {
        /// <summary>
        /// The item at the index, or null past the end.
        /// </summary>
        public Transform GetItem(int index)
        {
            return index >= 0 && index < transform.childCount ? transform.GetChild(index) : null;
        }

        /// <summary>
        /// Moves the list so that the middle of the items from..to sits at its parent's origin.
        /// </summary>
        public void LocateRange(int from, int to)
        {
            Transform first = GetItem(from);
            Transform last = GetItem(to);
            if (first != null && last != null)
            {
                transform.localPosition = -(first.localPosition + last.localPosition) / 2f;
            }
        }
    }
}
