using System;

/// <summary>
/// App-wide display state.
/// </summary>
[Serializable]
public  class kGlobals
{
 public  static  bool textsVisible = true;
 public  static  bool windowsVisible = true;
}
