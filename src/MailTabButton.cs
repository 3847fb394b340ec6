/*
 * MonoBehaviour for a mail tab button that holds the tab's mail type and a new-mail count.
 */
using UnityEngine;

public class MailTabButton : MonoBehaviour
{
    public RESINFO.MailType Type;

    private int _newMailCount;

	// Use this for initialization
	void Start ()
	{
	}

    public void SetVisible(bool isVisible)
    {
    }

    public void SetNewmailCount(int count)
    {
    }
}
