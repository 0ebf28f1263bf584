/*
 * Link terminator: it matches ']' or ')' and returns null without moving the index, which tells
 * the enclosing parse loop to stop at that bracket.
 */
namespace Rendszerhiba_Újratöltve.Modell
{
    class MarkdownLinkVégÉrtelmező : IMarkdownElemÉrtelmező
    {
        public bool Értelmezhető(string szöveg, int index)
        {
            return szöveg[index] == ']' || szöveg[index] == ')';
        }

        public IHTMLElem Értelmez(string szöveg, ref int index)
        {
            return null;
        }
    }
}
