/*
 * Contract for one inline syntax: test a position, then parse it and advance the index.
 */
namespace Rendszerhiba_Újratöltve.Modell
{
    interface IMarkdownElemÉrtelmező
    {
        bool Értelmezhető(string szöveg, int index);
        IHTMLElem Értelmez(string szöveg, ref int index);
    }
}
