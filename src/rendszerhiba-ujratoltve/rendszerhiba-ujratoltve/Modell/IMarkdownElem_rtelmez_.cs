namespace Rendszerhiba_Újratöltve.Modell
{
    interface IMarkdownElemÉrtelmező
    {
        bool Értelemezhető(string szöveg, int index);
        IHTMLElem Értelmez(string szöveg, ref int index);
    }
}
