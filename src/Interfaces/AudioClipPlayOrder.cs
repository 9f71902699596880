namespace CYDAVIK.AudioServices.V1.Interfaces
{
    /// <summary>
    /// Decides which of a sound's clips SelectNextAudioClip picks. Random may repeat the same clip
    /// back to back; RandomExhaustive does not repeat a clip within one round.
    /// </summary>
    public enum AudioClipPlayOrder
    {
        /// <summary>
        /// Always plays the first audio clip in the array.
        /// </summary>
        Default,
        /// <summary>
        /// Continuous alternates between audio clips in the order they were added to the sound.
        /// </summary>
        Sequential,
        /// <summary>
        /// Continuously selects a random audio clip from the array.
        /// </summary>
        Random,
        /// <summary>
        /// Continuously selects a random audio clip from the array and prevents repeats until all audio clips have been played.
        /// </summary>
        RandomExhaustive
    }
}
