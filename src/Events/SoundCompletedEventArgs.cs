using System;

namespace CYDAVIK.AudioServices.V1.Events
{
    /// <summary>
    /// Data for the Completed event, raised when a sound finishes playing.
    /// </summary>
    public class SoundCompletedEventArgs : EventArgs
    {
    }
}
