/*
 * Seven ordered stages: None is 0, Done 5, Error 6.
 */
using System;

[Serializable]
public enum PendingLanguageDataLoadStage
{
    None,
    DbinitLang,
    XMLDataLang,
    ServiceLang,
    Flag,
    Done,
    Error
}
