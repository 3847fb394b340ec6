// Stand-in for the uSequencer cut-scene library: the sequencer and its end-of-playback callback.
using UnityEngine;

namespace uSequencer
{
    public class USSequencer : MonoBehaviour
    {
        public delegate void PlaybackDelegate(USSequencer sequencer);
    }
}
