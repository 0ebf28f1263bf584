/*
 * Emphasis node: concatenates its children's rendered HTML and encloses it in <em> tags.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLKiemelés : ÖsszetettHTMLElem
    {
        public HTMLKiemelés(IEnumerable<IHTMLElem> tartalom) : base(tartalom) { }

        public override string Kiír()
        {
            return "<em>" + KiírTartalmat() + "</em>";
        }

    }
}
