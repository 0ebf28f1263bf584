/*
 * Paragraph node: concatenates its children's rendered HTML, with no separator, and encloses it in
 * <p> tags.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLBekezdés : ÖsszetettHTMLElem
    {
        public HTMLBekezdés(IEnumerable<IHTMLElem> tartalom) : base(tartalom) { }

        public override string Kiír()
        {
            return "<p>" + KiírTartalmat() + "</p>";
        }

    }
}
