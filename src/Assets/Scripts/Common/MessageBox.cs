using Assets.UIRawResources.Script.Genral;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// A dialog opened through UIManager: title, content, button labels (null where a dialog only
    /// gives a count) and an image. The answer comes back through ClickDeleg and ClosingDeleg
    /// with the button's name.
    /// </summary>
    public class MessageBox : DialogItem
    {
        public enum BoxType
        {
            MessageBox,
            Selection
        }

        public string Key
        {
            get { return DialogKey; }
            set { DialogKey = value; }
        }

        public string Title { get; private set; }

        public string Content { get; private set; }

        public string[] Buttons { get; set; }

        public string Image { get; set; }

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetContent(string content)
        {
            Content = content;
        }
    }
}
