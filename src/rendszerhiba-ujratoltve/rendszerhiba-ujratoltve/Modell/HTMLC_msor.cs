/*
 * Heading node: renders its children inside <hN> tags, where N is the level passed to the
 * constructor, so level 2 gives <h2>…</h2>.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLCímsor : ÖsszetettHTMLElem
    {
        protected int HTMLCímsorSzint;

        public HTMLCímsor(int hanyadikHTMLCímsor, IEnumerable<IHTMLElem> tartalom) : base(tartalom)
        {
            HTMLCímsorSzint = hanyadikHTMLCímsor;
        }

        public override string Kiír()
        {
            return "<h" + HTMLCímsorSzint + ">" + KiírTartalmat() + "</h" + HTMLCímsorSzint + ">";
        }

    }
}
