/*
 * Root node: puts each top-level block on its own line, because Elválasztó is a newline, and wraps
 * them in html and body tags.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLDokumentum : ÖsszetettHTMLElem
    {
        public HTMLDokumentum(IEnumerable<IHTMLElem> elemek) : base(elemek) { }

        public override string Kiír()
        {
            return "<html>\n<body>\n" + KiírTartalmat() + "\n</body>\n</html>";
        }

        protected override string Elválasztó { get { return "\n"; } }
    }
}
