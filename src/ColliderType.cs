/*
 * Serializable enum of two values; default value 0 is Sphere.
 */
using System;

[Serializable]
public enum ColliderType
{
    Sphere,
    Box
}
