/*
 * ScriptableObject asset describing one sound: playback settings exposed through ISoundConfig,
 * plus two parallel serialized lists of clip GUIDs and asset paths. A runtime-only index picks the
 * current clip. Changing ClipPlayOrder resets that index, and SelectNextAudioClip advances it
 * according to the order, with RandomExhaustive drawing from a pool of not-yet-played indices. The
 * Selected* properties read the clip at the current index, and SelectedAudioClipResourcesPath
 * turns its asset path into a Resources-relative path without extension. Adding or removing a clip
 * changes both lists together, so entry i names the same clip in each.
 */
using CYDAVIK.AudioServices.V1.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Scripting;

namespace CYDAVIK.AudioServices.V1.Core
{
    [CreateAssetMenu(menuName = "Example Studio/AudioServices/Create Sound Config")]
    public class SoundConfig : ScriptableObject, ISoundConfig
    {
        [SerializeField] string _soundName;
        [SerializeField] string _layer;
        [SerializeField] bool _loop;
        [SerializeField] bool _destroyOnComplete;
        [SerializeField] float _pitchMin = 1.0f;
        [SerializeField] float _pitchMax = 1.0f;
        [SerializeField] float _volumeMin = 1.0f;
        [SerializeField] float _volumeMax = 1.0f;
        [SerializeField] float _time;
        [SerializeField] AudioOverlapType _overlapType;
        [SerializeField] AudioOutputChannel _outputChannel;
        [SerializeField] AudioClipPlayOrder _clipPlayOrder;

        /// <summary>
        /// Entry i of this list and entry i of _audioClipAssetPaths describe the same clip;
        /// AudioClipCount counts only this list.
        /// </summary>
        [SerializeField] List<string> _audioClipGuids = new List<string>();
        [SerializeField] List<string> _audioClipAssetPaths = new List<string>();

        /// <summary>
        /// Not serialized, so it starts at 0 on load. Changed by the ClipPlayOrder setter,
        /// SelectNextAudioClip and RemoveAudioClipAt.
        /// </summary>
        int _audioClipIndex;
        /// <summary>
        /// Indices still unplayed in the current RandomExhaustive round; stays null until that
        /// order is first used, and is refilled once empty.
        /// </summary>
        List<int> _randomAudioClipIndices;

        public string SoundName
        {
            get => _soundName;
            set => _soundName = value;
        }

        public string Layer
        {
            get => _layer;
            set => _layer = value;
        }

        public bool Loop
        {
            get => _loop;
            set => _loop = value;
        }

        public bool DestroyOnComplete
        {
            get => _destroyOnComplete;
            set => _destroyOnComplete = value;
        }

        public float PitchMin
        {
            get => _pitchMin;
            set => _pitchMin = value;
        }

        public float PitchMax
        {
            get => _pitchMax;
            set => _pitchMax = value;
        }

        public float VolumeMin
        {
            get => _volumeMin;
            set => _volumeMin = value;
        }

        public float VolumeMax
        {
            get => _volumeMax;
            set => _volumeMax = value;
        }

        public float Time
        {
            get => _time;
            set => _time = value;
        }

        public AudioOverlapType OverlapType
        {
            get => _overlapType;
            set => _overlapType = value;
        }

        public AudioOutputChannel OutputChannel
        {
            get => _outputChannel;
            set => _outputChannel = value;
        }

        /// <summary>
        /// The setter goes through SetClipPlayOrder so the selection is reset for the new order;
        /// values written by serialization bypass it.
        /// </summary>
        public AudioClipPlayOrder ClipPlayOrder
        {
            get => _clipPlayOrder;
            set => SetClipPlayOrder(value);
        }

        public int AudioClipCount => _audioClipGuids.Count;
        /// <summary>
        /// Null when the index is at or past AudioClipCount, as with no clips. The asset-path list
        /// is indexed against the GUID count, so both lists must stay the same length.
        /// </summary>
        public string SelectedAudioClipGuid => _audioClipIndex < AudioClipCount ? _audioClipGuids[_audioClipIndex] : null;
        public string SelectedAudioClipAssetPath => _audioClipIndex < AudioClipCount ? _audioClipAssetPaths[_audioClipIndex] : null;
        public string SelectedAudioClipResourcesPath => GetAudioClipResourcesPath(_audioClipIndex);

        /// <summary>
        /// Appending to both lists keeps them aligned. The new clip joins a RandomExhaustive round
        /// only when the pool is next refilled.
        /// </summary>
        public void AddAudioClip(string guid, string assetPath)
        {
            _audioClipGuids.Add(guid);
            _audioClipAssetPaths.Add(assetPath);
        }

        /// <summary>
        /// Throws if index is out of range. A selected index past the new end wraps to the first
        /// clip. The removed clip leaves the current RandomExhaustive round, and later indices in it
        /// shift down.
        /// </summary>
        public void RemoveAudioClipAt(int index)
        {
            _audioClipGuids.RemoveAt(index);
            _audioClipAssetPaths.RemoveAt(index);
            // Example: pool [0, 2, 3] with clip 2 removed becomes [0, 2], the old 3 now being 2.
            _randomAudioClipIndices = _randomAudioClipIndices?.Where(i => i != index).Select(i => i > index ? i - 1 : i).ToList();
            
            if (_audioClipIndex >= AudioClipCount)
            {
                _audioClipIndex = 0;
            }
        }

        public string GetAudioClipGuid(int index)
        {
            return _audioClipGuids[index];
        }

        public void SetAudioClipGuid(int index, string guid)
        {
            _audioClipGuids[index] = guid;
        }

        public string GetAudioClipAssetPath(int index)
        {
            return _audioClipAssetPaths[index];
        }

        public void SetAudioClipAssetPath(int index, string assetPath)
        {
            _audioClipAssetPaths[index] = assetPath;
        }

        /// <summary>
        /// Replaces an entry in place without touching the selected index or the random pool; an
        /// index outside either list throws like any List indexer.
        /// </summary>
        public void SetAudioClip(int index, string guid, string assetPath)
        {
            _audioClipGuids[index] = guid;
            _audioClipAssetPaths[index] = assetPath;
        }

        /// <summary>
        /// Applies a new play order and picks a starting clip for it.
        /// </summary>
        void SetClipPlayOrder(AudioClipPlayOrder clipPlayOrder)
        {
            // Re-setting the same order returns here, so the current selection and random pool are
            // kept.
            if (_clipPlayOrder == clipPlayOrder)
            {
                return;
            }

            _clipPlayOrder = clipPlayOrder;
            
            switch (ClipPlayOrder)
            {
                case AudioClipPlayOrder.Default:
                case AudioClipPlayOrder.Sequential:
                    _audioClipIndex = 0;
                    break;
                
                case AudioClipPlayOrder.Random:
                    // The int overload excludes the upper bound, giving 0..AudioClipCount-1; with
                    // no clips it returns 0, which the Selected* properties treat as nothing
                    // selected.
                    _audioClipIndex = UnityEngine.Random.Range(0, AudioClipCount);
                    break;
                
                case AudioClipPlayOrder.RandomExhaustive:
                    // A fresh full pool is built even if a round was partly played, then one clip
                    // is drawn from it.
                    _randomAudioClipIndices = Enumerable.Range(0, AudioClipCount).ToList();
                    SelectNextAudioClipRandomExhaustive();
                    break;
            }
        }

        /// <summary>
        /// Moves the selection to the next clip for the current order; read the result through the
        /// Selected* properties afterwards.
        /// </summary>
        public void SelectNextAudioClip()
        {
            switch (ClipPlayOrder)
            {
                // Default never advances: the first clip is always chosen.
                case AudioClipPlayOrder.Default:
                    _audioClipIndex = 0;
                    break;
                
                case AudioClipPlayOrder.Sequential:
                    SelectNextAudioClipSequential();
                    break;
                
                case AudioClipPlayOrder.Random:
                    _audioClipIndex = UnityEngine.Random.Range(0, AudioClipCount);
                    break;
                
                case AudioClipPlayOrder.RandomExhaustive:
                    SelectNextAudioClipRandomExhaustive();
                    break;
            }
        }

        /// <summary>
        /// Wraps to the start: with 3 clips, 0 → 1 → 2 → 0. With no clips the index goes to 1 and
        /// then back to 0.
        /// </summary>
        void SelectNextAudioClipSequential()
        {
            _audioClipIndex += 1;
            if (_audioClipIndex >= AudioClipCount)
            {
                _audioClipIndex = 0;
            }
        }

        /// <summary>
        /// Draws one clip from the pool without replacement. Example with 3 clips: pool [0, 1, 2],
        /// draw position 1 → clip 1, pool [0, 2]; after three draws the pool is empty and the next
        /// call refills it, so no clip repeats within a round.
        /// </summary>
        void SelectNextAudioClipRandomExhaustive()
        {
            // Refills lazily, which also covers an order that was loaded as RandomExhaustive
            // without going through the setter.
            if (_randomAudioClipIndices == null || _randomAudioClipIndices.Count == 0)
            {
                _randomAudioClipIndices = Enumerable.Range(0, AudioClipCount).ToList();
            }

            // With no clips the refilled pool stays empty and nothing is selected.
            if (_randomAudioClipIndices.Count == 0)
            {
                return;
            }
            
            // A random position in the pool, not a clip index; the clip index is read from that
            // position and removed.
            int randomIndex = UnityEngine.Random.Range(0, _randomAudioClipIndices.Count);
            _audioClipIndex = _randomAudioClipIndices[randomIndex];
            _randomAudioClipIndices.RemoveAt(randomIndex);
        }

        /// <summary>
        /// Null for an index past the end; empty string when the asset path is empty or has no
        /// "Resources/" segment.
        /// </summary>
        string GetAudioClipResourcesPath(int index)
        {
            if (index >= AudioClipCount)
            {
                return null;
            }

            string assetPath = _audioClipAssetPaths[index];
            if (!string.IsNullOrEmpty(assetPath))
            {
                // Splits at the first "Resources/" only. Example:
                // "Assets/Audio/Resources/Sfx/Hit.wav" → right part "Sfx/Hit.wav" → "Sfx/Hit".
                string[] resourcesSplit = assetPath.Split(new string[] { "Resources/" }, 2, StringSplitOptions.None);
                if (resourcesSplit.Length > 1)
                {
                    string resourcesSplitRight = resourcesSplit[1];
                    string extension = Path.GetExtension(resourcesSplitRight);
                    // Only the trailing extension is removed.
                    return resourcesSplitRight.Substring(0, resourcesSplitRight.Length - extension.Length);
                }
            }

            return string.Empty;
        }
    }
}
