/*
 * Reads **text** into a strong node. The opener is skipped, and the body runs to the next "**" as
 * plain characters with no nested markup. Without a closing marker, the rest of the string becomes
 * the body and index moves to the end. Example: at index 0 of "**ab**c", the body is "ab" and
 * index ends at 6.
 */
using System;

namespace Rendszerhiba_Újratöltve.Modell
{
    class MarkdownFontosÉrtelmező : IMarkdownElemÉrtelmező
    {
        public bool Értelmezhető(string szöveg, int index)
        {
            if (szöveg.Length < index + 2)
                return false;
            return (szöveg.Substring(index, 2) == "**");
        }

        public IHTMLElem Értelmez(string szöveg, ref int index)
        {
            index += 2;
            var ÚjIndex = szöveg.IndexOf("**", index);
            if (ÚjIndex == -1)
            {
                var lista = HTMLKarakter.KarakterréAlakít(szöveg.Substring(index));
                index = szöveg.Length;
                return new HTMLFontos(lista);
            }
            else
            {
                var lista = HTMLKarakter.KarakterréAlakít(szöveg.Substring(index, ÚjIndex - index));
                index = ÚjIndex + 2;
                return new HTMLFontos(lista);
            }
        }
    }
}
