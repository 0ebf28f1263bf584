/*
 * Reads *text* into an emphasis node. The '*' is skipped, and the plain characters up to the next
 * '*' become the body, or the rest of the string if no '*' follows. Example: at index 0 of
 * "*ab*c", the body is "ab" and index is left at 4.
 */
using System;

namespace Rendszerhiba_Újratöltve.Modell
{
    class MarkdownKiemelésÉrtelmező : IMarkdownElemÉrtelmező
    {
        public bool Értelmezhető(string szöveg, int index)
        {
            return szöveg[index] == '*';
        }

        public IHTMLElem Értelmez(string szöveg, ref int index)
        {
            index += 1;
            var ÚjIndex = szöveg.IndexOf("*", index);
            if (ÚjIndex == -1)
            {
                var lista = HTMLKarakter.KarakterréAlakít(szöveg.Substring(index));
                index = szöveg.Length;
                return new HTMLKiemelés(lista);
            }
            else
            {
                var lista = HTMLKarakter.KarakterréAlakít(szöveg.Substring(index, ÚjIndex - index));
                index = ÚjIndex + 1;
                return new HTMLKiemelés(lista);
            }
        }
    }
}
