/*
 * Single-character leaf node: '<' and '>' are written as the entities &lt; and &gt;, and every
 * other character is written unchanged.
 */
using System.Collections;
using System.Collections.Generic;

namespace Rendszerhiba_Újratöltve.Modell
{
    class HTMLKarakter : IHTMLElem
    {
        private char karakter;

        public HTMLKarakter(char karakter)
        {
            this.karakter = karakter;
        }

        public string Kiír()
        {
            switch (karakter)
            {
                case '<':
                    return "&lt;";
                case '>':
                    return "&gt;";
                default:
                    return karakter.ToString();
            }
        }

        /// <summary>
        /// Lazy iterator that yields one node per character, in order, as the caller enumerates; an
        /// escape is applied only when each node's Kiír runs.
        /// </summary>
        public static IEnumerable<HTMLKarakter> KarakterréAlakít(string szöveg)
        {
            foreach (var karakter in szöveg)
            {
                yield return new HTMLKarakter(karakter);
            }
        }
    }
}
