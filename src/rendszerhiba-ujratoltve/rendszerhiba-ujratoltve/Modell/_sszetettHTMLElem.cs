/*
 * Base for nodes with children: it stores the child sequence as given and renders it by joining
 * each child's Kiír output with Elválasztó, which is empty unless a subclass overrides it.
 */
using System.Collections.Generic;
using System.Linq;


namespace Rendszerhiba_Újratöltve.Modell
{
    internal abstract class ÖsszetettHTMLElem : IHTMLElem
    {
        public abstract string Kiír();

        protected ÖsszetettHTMLElem(IEnumerable<IHTMLElem> elemek)
        {
            Elemek = elemek;
        }

        protected IEnumerable<IHTMLElem> Elemek { get; private set; }

        protected string KiírTartalmat() {
            return string.Join(Elválasztó, Elemek.Select(elem => elem.Kiír()));
        }
        protected virtual string Elválasztó { get { return ""; } }
    }
}
