/*
 * Seven sequential values 0 to 6, not powers of two; default Animated.
 */
using System;

[Serializable]
public enum CameraFlag
{
    Animated,
    ContinuousUpdate,
    SwitchOnly,
    PositionZoomable,
    FieldOfViewZoomable,
    OrthographicZoomable,
    JoystickNavigated
}
