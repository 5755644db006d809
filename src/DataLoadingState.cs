/*
 * Twelve ordered values: None is 0, Done 9, Timeout 10, Error 11.
 */
using System;

[Serializable]
public enum DataLoadingState
{
    None,
    Service,
    Dbinit,
    DataXML,
    DbinitLang,
    ServiceLang,
    DataXMLLang,
    Flags,
    Testing,
    Done,
    Timeout,
    Error
}
