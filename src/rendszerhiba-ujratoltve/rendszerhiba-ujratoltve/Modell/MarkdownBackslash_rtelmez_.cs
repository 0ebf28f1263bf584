/*
 * Escape reader: a backslash with a following character yields that character literally, so \*
 * becomes '*', and index moves past both.
 */
namespace Rendszerhiba_Újratöltve.Modell
{
    class MarkdownBackslashÉrtelmező : IMarkdownElemÉrtelmező
    {
        public bool Értelmezhető(string szöveg, int index)
        {
            return szöveg[index] == '\\' && index + 1 < szöveg.Length;
        }

        public IHTMLElem Értelmez(string szöveg, ref int index)
        {
            index += 1;
            return new HTMLKarakter(szöveg[index++]);
        }
    }
}
