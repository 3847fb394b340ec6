namespace Assets.Scripts.Framework.Animation
{
    /// <summary>
    /// What a node reports through its NodeEvent.
    /// </summary>
    public enum AnimationControlNodeEventType
    {
    }

    public delegate void NodeEventHandler(string nodeName, AnimationControlNodeEventType type);

    public delegate void MotionEnterNode();

    public delegate void MotionUpdateNode();

    public delegate void MotionLeaveNode();

    /// <summary>
    /// Receives the text commands that animation nodes send.
    /// </summary>
    public delegate void TestCommand(string command);
}
