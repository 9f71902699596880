/*
 * Read-only view of a sound's playback settings; SoundConfig implements it with settable
 * properties, and ISoundFactory.CreateSound accepts it when building a sound.
 */
using CYDAVIK.AudioServices.V1;
using CYDAVIK.AudioServices.V1.Core;
using CYDAVIK.AudioServices.V1.Interfaces;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface ISoundConfig
    {
        string SoundName { get; }
        string Layer { get; }
        bool Loop { get; }
        bool DestroyOnComplete { get; }
        /// <summary>
        /// Pitch and volume come as min/max pairs here, whereas ISound holds single values.
        /// </summary>
        float PitchMin { get; }
        float PitchMax { get; }
        float VolumeMin { get; }
        float VolumeMax { get; }
        float Time { get; }
        AudioOverlapType OverlapType { get; }
        AudioOutputChannel OutputChannel { get; }
        AudioClipPlayOrder ClipPlayOrder { get; }
    }
}
