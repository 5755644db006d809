using System;

/// <summary>
/// Language data; service holds the parsed language service texts.
/// </summary>
[Serializable]
public  class kLanguage
{
 public  object service;
}
