/*
 * Parses [text](target). The text and the target are each read by the inline parser in link mode,
 * which stops at ']' or ')'. If the syntax is incomplete, a literal '[' is emitted and index
 * rewinds to just after it, so the rest is parsed again as plain text.
 */
using System;
using System.Linq;

namespace Rendszerhiba_Újratöltve.Modell
{
    class MarkdownLinkÉrtelmező : IMarkdownElemÉrtelmező
    {
        public bool Értelmezhető(string szöveg, int index)
        {
            return szöveg[index] == '[';
        }

        public IHTMLElem Értelmez(string szöveg, ref int index)
        {
            var kezdet = index;
            index += 1;
            var tartalomLista = MarkdownÉrtelmező.EgyszerűSzövegÉrtelmezés(szöveg, ref index, true);
            // Example: for "[a](b)", the text parse stops at index 2, where "](" is found, and
            // index then moves to 4 for the target.
            if (szöveg.Length < index + 2 || szöveg.Substring(index, 2) != "](")
            {
                index = kezdet + 1;
                return new HTMLKarakter('[');
            }
            index += 2;
            var hivatkozás = MarkdownÉrtelmező.EgyszerűSzövegÉrtelmezés(szöveg, ref index, true);
            // Reaching the end of the string means no ')' closed the target.
            if (index == szöveg.Length)
            {
                index = kezdet + 1;
                return new HTMLKarakter('[');
            }
            index += 1;
            // The target is rebuilt from rendered nodes, so escapes are already resolved and '<'
            // or '>' appear as entities.
            var link = string.Join("", hivatkozás.Select(elem => elem.Kiír()));
            return new HTMLLink(link, tartalomLista);
        }
    }
}
