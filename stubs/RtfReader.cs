// Part of the Word stand-in: reads the RTF that Selection.Paste finds on the clipboard into
// characters with their font (name, size, bold, italic, underline, strike-through, hidden) and
// paragraph alignment.
// Mono's RichTextBox writes a character above U+00FF as \' and three or four hex digits, which
// this reader takes as that character.
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    internal static class RtfReader
    {
        private sealed class State
        {
            public Dictionary<string, object> Font;
            public bool Skip;
            public bool FontTable;
        }

        internal static List<Ch> Read(string rtf, Dictionary<string, object> plainFont, Dictionary<string, object> paragraph)
        {
            var result = new List<Ch>();
            var fonts = new Dictionary<int, string>();
            var fontName = new StringBuilder();
            int fontIndex = 0;
            var align = WdParagraphAlignment.wdAlignParagraphLeft;
            var state = new State { Font = new Dictionary<string, object>(plainFont) };
            var stack = new Stack<State>();
            int skipChars = 0;

            void Emit(char c)
            {
                if (state.Skip) return;
                if (state.FontTable)
                {
                    if (c == ';') { fonts[fontIndex] = fontName.ToString().Trim(); fontName.Clear(); }
                    else fontName.Append(c);
                    return;
                }
                if (skipChars > 0) { skipChars--; return; }
                var ch = new Ch(c, state.Font, paragraph, null);
                if (ch.Paragraph != null) ch.Paragraph["Alignment"] = align;
                result.Add(ch);
            }

            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    stack.Push(state);
                    state = new State { Font = new Dictionary<string, object>(state.Font), Skip = state.Skip, FontTable = state.FontTable };
                }
                else if (c == '}') { if (stack.Count > 0) state = stack.Pop(); }
                else if (c == '\r' || c == '\n') { }
                else if (c != '\\') Emit(c);
                else if (i + 1 < rtf.Length && "\\{}".IndexOf(rtf[i + 1]) >= 0) Emit(rtf[++i]);
                else if (i + 1 < rtf.Length && rtf[i + 1] == '\'')
                {
                    int j = i + 2, code = 0;
                    while (j < rtf.Length && j < i + 6 && System.Uri.IsHexDigit(rtf[j])) code = code * 16 + System.Convert.ToInt32(rtf[j++].ToString(), 16);
                    i = j - 1;
                    Emit((char)code);
                }
                else if (i + 1 < rtf.Length && rtf[i + 1] == '*') { state.Skip = true; i++; }
                else
                {
                    int j = i + 1;
                    while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                    string word = rtf.Substring(i + 1, j - i - 1);
                    int k = j;
                    if (k < rtf.Length && (rtf[k] == '-' || char.IsDigit(rtf[k]))) k++;
                    while (k < rtf.Length && char.IsDigit(rtf[k])) k++;
                    int? arg = k > j ? int.Parse(rtf.Substring(j, k - j)) : (int?)null;
                    i = k < rtf.Length && rtf[k] == ' ' ? k : k - 1;
                    if (word.Length == 0 && j < rtf.Length) { i = j; continue; }
                    switch (word)
                    {
                        case "fonttbl": state.FontTable = true; break;
                        // Groups opened by these words are dropped whole, so a pasted picture
                        // never reaches the document, unlike in Word.
                        case "colortbl": case "stylesheet": case "info": case "pict": state.Skip = true; break;
                        case "f":
                            if (state.FontTable) fontIndex = arg ?? 0;
                            else if (fonts.TryGetValue(arg ?? 0, out string name)) { state.Font["NameAscii"] = name; state.Font["NameFarEast"] = name; state.Font["NameOther"] = name; }
                            break;
                        case "fs": state.Font["Size"] = (arg ?? 24) / 2f; break;
                        case "b": state.Font["Bold"] = arg == 0 ? 0 : 1; break;
                        case "i": state.Font["Italic"] = arg == 0 ? 0 : 1; break;
                        case "ul": state.Font["Underline"] = arg == 0 ? WdUnderline.wdUnderlineNone : WdUnderline.wdUnderlineSingle; break;
                        case "ulnone": state.Font["Underline"] = WdUnderline.wdUnderlineNone; break;
                        case "strike": state.Font["StrikeThrough"] = arg == 0 ? 0 : 1; break;
                        case "striked": state.Font["DoubleStrikeThrough"] = arg == 0 ? 0 : 1; break;
                        case "v": state.Font["Hidden"] = arg == 0 ? 0 : 1; break;
                        case "plain": state.Font = new Dictionary<string, object>(plainFont); break;
                        case "pard": align = WdParagraphAlignment.wdAlignParagraphLeft; break;
                        case "ql": align = WdParagraphAlignment.wdAlignParagraphLeft; break;
                        case "qc": align = WdParagraphAlignment.wdAlignParagraphCenter; break;
                        case "qr": align = WdParagraphAlignment.wdAlignParagraphRight; break;
                        case "qj": align = WdParagraphAlignment.wdAlignParagraphJustify; break;
                        case "par": Emit('\r'); break;
                        case "line": Emit('\v'); break;
                        case "tab": Emit('\t'); break;
                        case "u": Emit((char)(arg ?? 0)); skipChars = 1; break;
                    }
                }
            }
            return result;
        }
    }
}
