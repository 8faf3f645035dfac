// Stand-in for NGUI's NGUITools and NGUIText: adding a sprite child, and measuring printed text with a
// fixed-advance font model (no font files here): a character is half the font size wide, a CJK or other
// wide character the full size, a line is fontSize high.
using System.Text;
using UnityEngine;

public static class NGUITools
{
    /// <summary>A new child object of go (same layer) carrying a UISprite with the given atlas, name and depth.</summary>
    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName, int depth)
    {
        GameObject child = new GameObject("Sprite");
        child.layer = go.layer;
        Transform t = child.transform;
        t.parent = go.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        UISprite sprite = child.AddComponent<UISprite>();
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        sprite.depth = depth;
        return sprite;
    }
}

public static class NGUIText
{
    public static Font dynamicFont;
    public static int fontSize = 16;

    /// <summary>Size of text at NGUIText.fontSize; with encoding, [rrggbb] and [-] colour tags take no room.</summary>
    public static Vector2 CalculatePrintedSize(string text, bool encoding)
    {
        return Measure(encoding ? StripColours(text) : text, 0, fontSize);
    }

    /// <summary>Where text at the given font size, wrapped to lines of at most maxWidth, ends: x is the end of its
    /// last line, y the 0-based index of that line (the form the project's label code places sprites by).</summary>
    public static Vector2 CalculatePrintedSize(string text, int maxWidth, int size)
    {
        Vector2 end;
        Measure(text, maxWidth, size, out end);
        return end;
    }

    static Vector2 Measure(string text, int maxWidth, int size)
    {
        Vector2 end;
        return Measure(text, maxWidth, size, out end);
    }

    static Vector2 Measure(string text, int maxWidth, int size, out Vector2 end)
    {
        end = Vector2.zero;
        if (string.IsNullOrEmpty(text)) return Vector2.zero;
        float widest = 0f, line = 0f;
        int lines = 1;
        foreach (char c in text)
        {
            if (c == '\n')
            {
                lines++;
                line = 0f;
                continue;
            }
            float advance = c >= 0x2E80 ? size : size * 0.5f;
            if (maxWidth > 0 && line > 0f && line + advance > maxWidth)
            {
                lines++;
                line = 0f;
            }
            line += advance;
            if (line > widest) widest = line;
        }
        end = new Vector2(line, lines - 1);
        return new Vector2(widest, lines * size);
    }

    static string StripColours(string text)
    {
        if (string.IsNullOrEmpty(text)) return text;
        StringBuilder sb = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            if (text[i] == '[' && i + 2 < text.Length && text[i + 1] == '-' && text[i + 2] == ']') { i += 2; continue; }
            if (text[i] == '[' && i + 7 < text.Length && text[i + 7] == ']' && IsHex(text, i + 1, 6)) { i += 7; continue; }
            sb.Append(text[i]);
        }
        return sb.ToString();
    }

    static bool IsHex(string s, int start, int count)
    {
        for (int i = start; i < start + count; i++)
            if (!System.Uri.IsHexDigit(s[i])) return false;
        return true;
    }
}
