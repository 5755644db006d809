using System;

/// <summary>
/// Data the app loads at start.
/// </summary>
[Serializable]
public  class kData
{
 public  static  kLanguage language = new kLanguage();
}
