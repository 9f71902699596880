/*
 * Routes an AudioMixer, an AudioSource or an ISound to one AudioOutputChannel value, offering
 * three entry points for the same kind of channel assignment.
 */
using CYDAVIK.AudioServices.V1.Core;
using UnityEngine;
using UnityEngine.Audio;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface IAudioOutputService
    {
        void OutputAudioMixerToChannel(AudioMixer mixer, AudioOutputChannel channel);
        void OutputAudioSourceToChannel(AudioSource source, AudioOutputChannel channel);
        void OutputISoundToChannel(ISound sound, AudioOutputChannel channel);
    }
}
