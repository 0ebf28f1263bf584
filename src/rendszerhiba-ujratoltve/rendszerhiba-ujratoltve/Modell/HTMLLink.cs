/*
 * Link node: renders an <a> element with the stored target as href and the children as link text;
 * double quotes in the target become %22 so they cannot close the attribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLLink : ÖsszetettHTMLElem
    {
        private string Hivatkozás;

        public HTMLLink(string hivatkozás, IEnumerable<IHTMLElem> tartalom) : base(tartalom)
        {
            Hivatkozás = hivatkozás;
        }

        public override string Kiír()
        {
            return "<a href=\"" + Hivatkozás.Replace("\"","%22") + "\">" + KiírTartalmat() + "</a>";
        }

    }
}
