using System.Collections.Generic;
using System.IO;
using Assets.Scripts.UI;
using Assets.UIRawResources.Script.Genral;
using RESINFO;
using UnityEngine;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// The UI and dialog manager. Open dialogs are kept by key in opening order (and told to the
    /// guide as they open and close); a new dialog under a key that is open replaces it. The waiting
    /// box shown while a request is out is the dialog under PreMsgBoxKey.
    /// </summary>
    public class UIManager : Singleton<UIManager>
    {
        public const string PreMsgBoxKey = "PreMsgBox";

        /// <summary>
        /// Holds the hall panel that was asked for last.
        /// </summary>
        public static readonly SwitchPanelPresentor swpManager = new SwitchPanelPresentor();

        /// <summary>
        /// The stack popup dialogs open on, top last.
        /// </summary>
        public static readonly List<PopupDialog> DefaultStorage = new List<PopupDialog>();

        private readonly Dictionary<string, MessageBox> _dialogs = new Dictionary<string, MessageBox>();
        private readonly List<string> _dialogOrder = new List<string>();
        private readonly Dictionary<SceneType, MonoBehaviour> _scenes = new Dictionary<SceneType, MonoBehaviour>();
        private readonly List<GameObject> _forms = new List<GameObject>();

        /// <summary>
        /// The counter on each skill slot of the run's skill bar: its icon, its style and its number.
        /// </summary>
        public readonly Dictionary<int, (string Icon, int Style, int Count)> SkillCounters = new Dictionary<int, (string Icon, int Style, int Count)>();

        /// <summary>
        /// The enabled UI camera that draws on top, or null.
        /// </summary>
        public UICamera MaxDepthCamera
        {
            get
            {
                UICamera top = null;
                foreach (UICamera camera in Object.FindObjectsOfType<UICamera>())
                {
                    if (camera.isActiveAndEnabled && camera.cachedCamera != null
                        && (top == null || camera.cachedCamera.depth > top.cachedCamera.depth))
                    {
                        top = camera;
                    }
                }
                return top;
            }
        }

        /// <summary>
        /// Key of the dialog opened last among those still open, or null.
        /// </summary>
        public string CurrentPanelKey
        {
            get { return _dialogOrder.Count > 0 ? _dialogOrder[_dialogOrder.Count - 1] : null; }
        }

        public static T CreateDialog<T>() where T : PopupDialog, new()
        {
            return new T();
        }

        /// <summary>
        /// The popup dialog just below the top of DefaultStorage, or null.
        /// </summary>
        public PopupDialog PeekPre()
        {
            return DefaultStorage.Count > 1 ? DefaultStorage[DefaultStorage.Count - 2] : null;
        }

        public MessageBox CreateNewDialog(string key, string content, int btnCount, DialogItem.OnButtonClick onClick)
        {
            MessageBox dialog = Open(new MessageBox(), key, null, content, new string[btnCount]);
            dialog.ClickDeleg = onClick;
            return dialog;
        }

        public MessageBox CreateNewDialog(string key, string content, int btnCount, DialogItem.OnDialogClose onClose, string image)
        {
            return CreateNewDialog(key, content, new string[btnCount], onClose, image);
        }

        public MessageBox CreateNewDialog(string key, DialogItem.OnDialogClose onClose)
        {
            return CreateNewDialog(key, null, new string[0], onClose, null);
        }

        /// <summary>
        /// The title is also the dialog's key.
        /// </summary>
        public MessageBox CreateNewDialog(string title, string content, string[] buttons, DialogItem.OnDialogClose onClose, string image)
        {
            MessageBox dialog = Open(new MessageBox(), title, title, content, buttons);
            dialog.ClosingDeleg = onClose;
            dialog.Image = image;
            return dialog;
        }

        /// <summary>
        /// Keyed by its content. Both callbacks get the answer, onResult first.
        /// </summary>
        public MessageBox CreateNewConfirmationDialog(string content, string confirmText, string cancelText, DialogItem.OnDialogClose onResult, DialogItem.OnDialogClose onClose)
        {
            MessageBox dialog = Open(new MessageBox(), content, null, content, new[] { confirmText, cancelText });
            dialog.ClosingDeleg = onResult + onClose;
            return dialog;
        }

        public MessageBox FindDialog(string key)
        {
            MessageBox dialog;
            return _dialogs.TryGetValue(key, out dialog) ? dialog : null;
        }

        public void UpdateContext(string key, string content)
        {
            MessageBox dialog = FindDialog(key);
            if (dialog != null)
            {
                dialog.SetContent(content);
            }
        }

        public void RemoveDialog(string key)
        {
            if (_dialogs.Remove(key))
            {
                Logical.Guide.GuideModule.Instance.EventDispatcher.OnDialogClose(key);
            }
            _dialogOrder.Remove(key);
        }

        /// <summary>
        /// Opens an empty box of the type, keyed by the type's name, for the caller to fill.
        /// </summary>
        public void PushSkillCounter(int slot, string icon, int style, int count)
        {
            SkillCounters[slot] = (icon, style, count);
        }

        public static MessageBox NewMessageBox(MessageBox.BoxType type)
        {
            MessageBox box = type == MessageBox.BoxType.Selection ? new SelectionMessageBox() : new MessageBox();
            return Instance.Open(box, type.ToString(), null, null, null);
        }

        public static void ShowPreMsgBox()
        {
            Instance.Open(new MessageBox(), PreMsgBoxKey, null, null, null);
        }

        public static void HidePreMsgBox()
        {
            Instance.RemoveDialog(PreMsgBoxKey);
        }

        /// <summary>
        /// Keeps a loaded scene's root under its type.
        /// </summary>
        public void AddScene(SceneType type, MonoBehaviour scene)
        {
            _scenes[type] = scene;
        }

        /// <summary>
        /// The scene root kept under the type, or null.
        /// </summary>
        public MonoBehaviour GetScene(SceneType type)
        {
            MonoBehaviour scene;
            return _scenes.TryGetValue(type, out scene) ? scene : null;
        }

        /// <summary>
        /// Opens the message box with the text of the id, keyed by the id, and closes it after the
        /// seconds. Nothing here lays a modal layer under a box, so isModal changes nothing.
        /// </summary>
        public void OpenMsgBox(uint textID, bool isModal, float seconds)
        {
            string key = textID.ToString();
            MessageBox box = Open(new MessageBox(), key, null, TR.Value((int)textID), null);
            TimerManager.SetTimeOut(seconds, () =>
            {
                if (FindDialog(key) == box)
                {
                    RemoveDialog(key);
                }
            });
        }

        /// <summary>
        /// Instantiates the form prefab at the config's path (loaded without its extension) and puts
        /// the form script T on it. With AddToStack_CloseOther the forms shown before are destroyed.
        /// </summary>
        public T ShowForm<T>(RESUIShowConfig config) where T : MonoBehaviour
        {
            if (config.stackType == FormStackType.AddToStack_CloseOther)
            {
                foreach (GameObject shown in _forms)
                {
                    Object.Destroy(shown);
                }
                _forms.Clear();
            }
            GameObject form = (GameObject)Object.Instantiate(GameObjectPool.Instance.Require(Path.ChangeExtension(config.formPath, null)));
            _forms.Add(form);
            return form.AddComponent<T>();
        }

        /// <summary>
        /// The first shown form that has a T, or null.
        /// </summary>
        public T GetForm<T>() where T : Component
        {
            foreach (GameObject form in _forms)
            {
                T found = form.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private MessageBox Open(MessageBox dialog, string key, string title, string content, string[] buttons)
        {
            RemoveDialog(key);
            dialog.Key = key;
            dialog.SetTitle(title);
            dialog.SetContent(content);
            dialog.Buttons = buttons;
            _dialogs[key] = dialog;
            _dialogOrder.Add(key);
            Logical.Guide.GuideModule.Instance.EventDispatcher.OnDialogOpen(key);
            return dialog;
        }
    }
}
