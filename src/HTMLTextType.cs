/*
 * Serializable enum of four values; default value 0 is Paragraph.
 */
using System;

[Serializable]
public enum HTMLTextType
{
    Paragraph,
    ParagraphBegin,
    ParagraphMiddle,
    ParagraphEnd
}
