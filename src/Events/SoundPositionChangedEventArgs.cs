using System;

namespace CYDAVIK.AudioServices.V1.Events
{
    /// <summary>
    /// Data for a change of a sound's playback position.
    /// </summary>
    public class SoundPositionChangedEventArgs : EventArgs
    {
    }
}
