/*
 * Tests build SoundConfig assets through the stub's CreateInstance, fill them with clips, and
 * check four things: clip-list editing, clip selection for each play order, selection reset when
 * ClipPlayOrder is assigned, and conversion of asset paths to Resources paths. CreateConfig sets
 * the play order before it adds the clips. SelectedThenNext records the current selection, then
 * the selection after each further SelectNextAudioClip call. Each test builds its own configs.
 */
using System;
using System.Linq;
using CYDAVIK.AudioServices.V1.Core;
using CYDAVIK.AudioServices.V1.Interfaces;
using UnityEngine;
using Xunit;

namespace CYDAVIK.AudioServices.V1.Tests
{
    public class SoundConfigTests
    {
        static SoundConfig CreateConfig(AudioClipPlayOrder clipPlayOrder, params string[] assetPaths)
        {
            SoundConfig soundConfig = ScriptableObject.CreateInstance<SoundConfig>();
            soundConfig.ClipPlayOrder = clipPlayOrder;
            foreach (string assetPath in assetPaths)
            {
                // Deriving the guid from the path lets the asserts predict it, e.g. "a" gets
                // "guid-a".
                soundConfig.AddAudioClip("guid-" + assetPath, assetPath);
            }
            return soundConfig;
        }

        /// <summary>
        /// The selected clip's path, then the selected path after each of count further picks.
        /// </summary>
        static string[] SelectedThenNext(SoundConfig soundConfig, int count)
        {
            // One slot more than count, because index 0 holds the selection before any pick; a
            // count of 3 gives 4 entries.
            string[] selected = new string[count + 1];
            selected[0] = soundConfig.SelectedAudioClipAssetPath;
            for (int i = 1; i <= count; i++)
            {
                soundConfig.SelectNextAudioClip();
                selected[i] = soundConfig.SelectedAudioClipAssetPath;
            }
            return selected;
        }

        [Fact]
        public void ClipList_AddSetRemove_KeepsGuidsAndPathsParallel()
        {
            SoundConfig soundConfig = CreateConfig(AudioClipPlayOrder.Sequential, "a", "b", "c");
            // Guid and path are both checked at index 1, so a replacement must update the two
            // lists together.
            soundConfig.SetAudioClip(1, "guid-B", "B");
            Assert.Equal("guid-B", soundConfig.GetAudioClipGuid(1));
            Assert.Equal("B", soundConfig.GetAudioClipAssetPath(1));

            // Removing index 0 of a, B, c shifts B to index 0 and drops the count from 3 to 2.
            soundConfig.RemoveAudioClipAt(0);
            Assert.Equal(2, soundConfig.AudioClipCount);
            Assert.Equal("guid-B", soundConfig.GetAudioClipGuid(0));
            Assert.Equal("B", soundConfig.GetAudioClipAssetPath(0));

            // The list is now B, c, and one Sequential pick is expected to move to c at index 1.
            soundConfig.SelectNextAudioClip();
            Assert.Equal("c", soundConfig.SelectedAudioClipAssetPath);
            // This removes the selected clip at the last index, and the selection is expected to
            // fall back to guid-B, the only clip left.
            soundConfig.RemoveAudioClipAt(1);
            Assert.Equal("guid-B", soundConfig.SelectedAudioClipGuid);

            Assert.Throws<ArgumentOutOfRangeException>(() => soundConfig.RemoveAudioClipAt(1));
        }

        [Fact]
        public void SelectNextAudioClip_PicksByPlayOrder()
        {
            string[] paths = { "a", "b", "c" };

            SoundConfig defaultConfig = CreateConfig(AudioClipPlayOrder.Default, paths);
            // Under Default, the test expects two picks to leave the first clip selected.
            defaultConfig.SelectNextAudioClip();
            defaultConfig.SelectNextAudioClip();
            Assert.Equal("a", defaultConfig.SelectedAudioClipAssetPath);

            SoundConfig sequentialConfig = CreateConfig(AudioClipPlayOrder.Sequential, paths);
            // Sequential starts on a, and its third pick wraps back to a.
            Assert.Equal(new[] { "a", "b", "c", "a" }, SelectedThenNext(sequentialConfig, 3));

            SoundConfig randomConfig = CreateConfig(AudioClipPlayOrder.Random, paths);
            // Random picks have no fixed result, so twenty picks are checked only for membership.
            for (int i = 0; i < 20; i++)
            {
                randomConfig.SelectNextAudioClip();
                Assert.Contains(randomConfig.SelectedAudioClipAssetPath, paths);
            }

            SoundConfig exhaustiveConfig = CreateConfig(AudioClipPlayOrder.RandomExhaustive, paths);
            // Skip(1) drops the starting selection. The three picks, once sorted, must equal a, b,
            // c, so each clip comes up once.
            Assert.Equal(paths, SelectedThenNext(exhaustiveConfig, 3).Skip(1).OrderBy(path => path));
        }

        [Fact]
        public void ClipPlayOrder_ChangeResetsSelection()
        {
            string[] paths = { "a", "b", "c" };
            SoundConfig soundConfig = CreateConfig(AudioClipPlayOrder.Sequential, paths);
            soundConfig.SelectNextAudioClip();
            // Assigning the order already set keeps b selected; only the change to Default below
            // sends the selection back to a.
            soundConfig.ClipPlayOrder = AudioClipPlayOrder.Sequential;
            Assert.Equal("b", soundConfig.SelectedAudioClipAssetPath);

            soundConfig.SelectNextAudioClip();
            soundConfig.ClipPlayOrder = AudioClipPlayOrder.Default;
            Assert.Equal("a", soundConfig.SelectedAudioClipAssetPath);

            // Repeated ten times to cover random outcomes; the starting selection plus two picks
            // must cover all three clips.
            for (int i = 0; i < 10; i++)
            {
                soundConfig.ClipPlayOrder = AudioClipPlayOrder.Sequential;
                soundConfig.ClipPlayOrder = AudioClipPlayOrder.RandomExhaustive;
                Assert.Equal(paths, SelectedThenNext(soundConfig, 2).OrderBy(path => path));
            }

            // With no clips, a pick is expected to leave the guid null rather than throw.
            SoundConfig emptyConfig = CreateConfig(AudioClipPlayOrder.RandomExhaustive);
            emptyConfig.SelectNextAudioClip();
            Assert.Null(emptyConfig.SelectedAudioClipGuid);
        }

        [Fact]
        public void SelectedAudioClipResourcesPath_ConvertsAssetPath()
        {
            Assert.Equal("Sfx/hit", CreateConfig(AudioClipPlayOrder.Default, "Assets/Resources/Sfx/hit.wav").SelectedAudioClipResourcesPath);
            // Only the last extension is cut, and only the leading Resources folder is removed. A
            // path outside it gives an empty string, and a config with no clips gives null.
            Assert.Equal("Sfx/hit.wave", CreateConfig(AudioClipPlayOrder.Default, "Assets/Resources/Sfx/hit.wave.wav").SelectedAudioClipResourcesPath);
            Assert.Equal("Music/Resources/theme", CreateConfig(AudioClipPlayOrder.Default, "Assets/Resources/Music/Resources/theme.ogg").SelectedAudioClipResourcesPath);
            Assert.Equal("Sfx/hit", CreateConfig(AudioClipPlayOrder.Default, "Assets/Resources/Sfx/hit").SelectedAudioClipResourcesPath);
            Assert.Equal(string.Empty, CreateConfig(AudioClipPlayOrder.Default, "Assets/Audio/boom.wav").SelectedAudioClipResourcesPath);
            Assert.Null(CreateConfig(AudioClipPlayOrder.Default).SelectedAudioClipResourcesPath);
        }
    }
}
