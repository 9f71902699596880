// Does Unity's part for the library: creates a SoundConfig asset, fills it with clips as the
// asset database would, and picks a clip before each play as a game does.
// Usage: dotnet run --project example -- <play order> <asset path>...
using System;
using CYDAVIK.AudioServices.V1.Core;
using CYDAVIK.AudioServices.V1.Interfaces;
using UnityEngine;

SoundConfig soundConfig = ScriptableObject.CreateInstance<SoundConfig>();
soundConfig.ClipPlayOrder = Enum.Parse<AudioClipPlayOrder>(args[0]);
for (int i = 1; i < args.Length; i++)
{
    soundConfig.AddAudioClip(Guid.NewGuid().ToString("N"), args[i]);
}

for (int play = 0; play < 2 * soundConfig.AudioClipCount; play++)
{
    soundConfig.SelectNextAudioClip();
    Console.WriteLine($"{soundConfig.SelectedAudioClipGuid} {soundConfig.SelectedAudioClipAssetPath} -> \"{soundConfig.SelectedAudioClipResourcesPath}\"");
}
