/*
 * Fourteen ordered stages: None is 0, Done 12, Error 13.
 */
using System;

[Serializable]
public enum InitState
{
    None,
    Start,
    PreSetup,
    Data,
    Texts,
    Skins,
    GUI,
    Pages,
    Windows,
    Control,
    PostSetup,
    Fading,
    Done,
    Error
}
