/*
 * Keeps audio mixers bound under string keys and looks up mixer groups by a sub-path string.
 */
using UnityEngine.Audio;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface IAudioService
    {
        void BindAudioMixer(string key, AudioMixer mixer);
        void UnbindAudioMixer(string key);
        AudioMixer GetAudioMixer(string key);
        AudioMixerGroup GetMixerGroup(string subPath);
    }
}
