/*
 * Fallback reader: it accepts any position and emits the current character as-is, advancing one;
 * because it always matches, it must come last in an ordered list.
 */
namespace Rendszerhiba_Újratöltve.Modell
{
    class MarkdownEgyszerűKarakterÉrtelmező : IMarkdownElemÉrtelmező
    {
        public bool Értelmezhető(string szöveg, int index)
        {
            return true;
        }

        public IHTMLElem Értelmez(string szöveg, ref int index)
        {
            return new HTMLKarakter(szöveg[index++]);
        }
    }
}
