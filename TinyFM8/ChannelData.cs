namespace TinyFM8
{
    /// <summary>One instrument as the renderer takes it: its patch, its gain and the track it plays on.</summary>
    public class ChannelData
    {
        public float Gain = 1.0f;
        public int TrackIndex;
        public PatchData patch;
    }
}
