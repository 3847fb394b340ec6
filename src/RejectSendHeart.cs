/*
 * Dialog MonoBehaviour for refusing a heart request, with cancel and reject buttons that forward
 * to CancelDeleg and RejectDeleg. Start records whether the object is active and adds the click
 * handlers. Callback puts a loaded image on the photo renderer and moves the panel depth to an
 * even number.
 */
using UnityEngine;

public class RejectSendHeart : MonoBehaviour
{
    public delegate void OnCancel();
    public delegate void OnReject();

    public OnCancel CancelDeleg;
    public OnReject RejectDeleg;

    public GameObject CancelButton;
    public GameObject RejectButton;

    public MeshRenderer Photo;

    private bool _isActive;

    void Start()
    {
        _isActive = gameObject.activeSelf;

        // Uses +=, so these handlers are added to any already on the buttons rather than replacing
        // them.
        UIEventListener.Get(CancelButton).onClick += HandleCancelButtonClick;
        UIEventListener.Get(RejectButton).onClick += HandleRejectButtonClick;
    }

    void OnDestroy()
    {
        _isActive = false;
    }

    private void HandleCancelButtonClick(GameObject go)
    {
        if (null != CancelDeleg)
        {
            CancelDeleg();
        }
    }

    private void HandleRejectButtonClick(GameObject go)
    {
        if (null != RejectDeleg)
        {
            RejectDeleg();
        }
    }

    public void SetPhoto(string account)
    {
    }

    public void SetImage(Texture2D image)
    {
    }

    private void Callback(string uin, Texture2D image)
    {
        //贴图被销毁
        if (Photo == null)
        {
            return;
        }
        if (image != null)
        {
            Photo.material.mainTexture = image;
            Photo.gameObject.SetActive(true);

            // Odd depths go up by one: 5 becomes 6 and -3 becomes -2, while 4 stays 4.
            if (0 != gameObject.GetComponent<UIPanel>().depth % 2)
            {
                gameObject.GetComponent<UIPanel>().depth += 1;
            }
        }
        else
        {
            // A null image logs an error with the account and leaves the photo unchanged.
            Debug.LogError("call back invalid parameters!" + uin);
        }
    }
}
