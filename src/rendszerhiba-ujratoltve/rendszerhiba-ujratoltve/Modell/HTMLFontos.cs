/*
 * Strong-emphasis node: concatenates its children's rendered HTML and encloses it in <strong>
 * tags.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLFontos: ÖsszetettHTMLElem
    {
        public HTMLFontos(IEnumerable<IHTMLElem> tartalom) : base(tartalom) { }

        public override string Kiír()
        {
            return "<strong>" + KiírTartalmat() + "</strong>";
        }

    }
}
