using System;

namespace CYDAVIK.AudioServices.V1.Events
{
    /// <summary>
    /// Data for the StateChanged event, raised when a sound's playback state changes.
    /// </summary>
    public class SoundStateChangedEventArgs : EventArgs
    {
    }
}
