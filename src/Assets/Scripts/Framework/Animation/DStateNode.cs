using System.Collections.Generic;

namespace Assets.Scripts.Framework.Animation
{
    /// <summary>
    /// A state of the character's animation graph. Its animation runs in three parts, head, loop
    /// and tail (indices 0, 1 and 2), each with its own speed and duration.
    /// </summary>
    public class DStateNode
    {
        public class NodeSpringInfo
        {
            public readonly float[] Durations = new float[3];
        }

        private float[] _animationSpeeds = { 1f, 1f, 1f };
        private readonly Dictionary<string, List<double>> _contextFilters = new Dictionary<string, List<double>>();

        public readonly string Name;
        public readonly NodeSpringInfo SpringInfo = new NodeSpringInfo();
        public Transition[] InMatchedTransitions = new Transition[0];
        public Transition[] OutMatchedTransitions = new Transition[0];

        public DStateNode(string name)
        {
            Name = name;
        }

        /// <summary>
        /// A copy; SetAnimationSpeedsSameTime applies a changed set.
        /// </summary>
        public float[] AnimationSpeeds
        {
            get { return (float[])_animationSpeeds.Clone(); }
        }

        public void SetAnimationSpeedsSameTime(float[] speeds)
        {
            _animationSpeeds = (float[])speeds.Clone();
        }

        public Dictionary<string, List<double>> ContextFilters
        {
            get { return _contextFilters; }
        }

        /// <summary>
        /// True when every filtered context value is one of the values allowed for it.
        /// </summary>
        public bool PassesFilters(Dictionary<string, object> context)
        {
            foreach (KeyValuePair<string, List<double>> filter in _contextFilters)
            {
                object value;
                if (!context.TryGetValue(filter.Key, out value) || !filter.Value.Contains((double)value))
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// A link between two nodes of the graph.
    /// </summary>
    public class Transition
    {
        public string EndName;
    }
}
