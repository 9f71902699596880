/*
 * Creates a named ISound from an AudioClip, optionally configured by an ISoundConfig.
 */
using UnityEngine;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    public interface ISoundFactory
	{
        ISound CreateSound(string name, AudioClip audioClip);
        ISound CreateSound(string name, AudioClip audioClip, ISoundConfig soundConfig);
	}
}
