/*
 * Seven ordered stages, HelpPage (0) through End (6).
 */
using System;

[Serializable]
public enum PageManagerInitializeStage
{
    HelpPage,
    InfoPage,
    RelatedPage,
    SettingsPage,
    ExportPage,
    WaitForOnGUI,
    End
}
