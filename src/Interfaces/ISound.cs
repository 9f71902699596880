/*
 * Contract for one playable sound instance: playback control, per-instance settings that mirror
 * ISoundConfig but hold single pitch and volume values instead of min/max ranges, placement in a
 * mixer group, under a parent transform and at a 3D position, and events raised for looping,
 * completion and state changes. SoundType remains only as a deprecated counterpart of OverlapType.
 */
using System;
using CYDAVIK.AudioServices.V1;
using CYDAVIK.AudioServices.V1.Events;
using CYDAVIK.AudioServices.V1.Interfaces;
using UnityEngine;
using UnityEngine.Audio;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface ISound
    {
        event SoundLoopedHandler Looped;
        event SoundCompletedHandler Completed;
        event SoundStateChangedEventHandler StateChanged;

        string SoundName { get; set; }
        string Layer { get; set; }
        bool Loop { get; set; }
        bool DestroyOnComplete { get; set; }
        bool IsDestroyed { get; }
        bool IsPlaying { get; }
        float Pitch { get; set; }
        float Volume { get; set; }
        float Time { get; set; }
        float Length { get; }
        AudioOverlapType OverlapType { get; set; }

        void SetClip(AudioClip audioClip);
        void SetAudioMixerGroup(AudioMixerGroup audioMixerGroup);
        void SetParent(Transform parent);
        void Set3DPosition(Vector3 position);

        void Play();
        void Stop();
        void Pause();
        void Unpause();
        void Unload();
        
        [Obsolete("Use CYDAVIK.AudioServices.V1.Interfaces.ISound.OverlapType")]
        RuntimeSoundType SoundType { get; set; }
    }
}
