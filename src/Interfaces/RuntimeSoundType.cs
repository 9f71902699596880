/*
 * Deprecated two-value sound kind, superseded by the four AudioOverlapType values.
 */
using System;

namespace CYDAVIK.AudioServices.V1.Interfaces
{
    [Obsolete("Use CYDAVIK.AudioServices.V1.Interfaces.AudioOverlapType")]
    public enum RuntimeSoundType
	{
		Cached,
		OneShot
	}
}
