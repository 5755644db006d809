/*
 * Seventeen ordered values from First (0) to Last (16); reordering shifts every stored value.
 */
using System;

[Serializable]
public enum RenderQ
{
    First,
    EarlyGeometry,
    Geometry,
    LateGeometry,
    EarlyAlphatest,
    Alphatest,
    LateAlphatest,
    EarlyTransparent,
    Transparent,
    LateTransparent,
    EarlyParticle,
    Particle,
    LateParticle,
    EarlyText,
    Text,
    LateText,
    Last
}
