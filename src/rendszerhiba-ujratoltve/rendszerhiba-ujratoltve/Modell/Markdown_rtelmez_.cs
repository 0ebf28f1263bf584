/*
 * Converts Markdown text into a tree of HTML nodes. Értelmez splits the input into paragraph
 * strings, turns each one into a heading or paragraph node, and wraps them all in one document.
 * Inline text goes through EgyszerűSzövegÉrtelmezés, which handles '*' and '**' itself and hands
 * every other position to the first matching reader in értelmezők. MarkdownLinkÉrtelmező calls
 * back into it in link mode, where ']' and ')' end the run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Rendszerhiba_Újratöltve.Modell
{
    static class MarkdownÉrtelmező
    {
        /// <summary>
        /// Order matters: the loop takes the first reader that accepts a position, so the backslash
        /// escape wins over the link brackets, and the always-true character reader is last.
        /// </summary>
        private static IEnumerable<IMarkdownElemÉrtelmező> értelmezők  = new IMarkdownElemÉrtelmező[]
        {
      
    new MarkdownBackslashÉrtelmező(),
      new MarkdownLinkÉrtelmező(),
      new MarkdownLinkVégÉrtelmező(),
      
      new MarkdownEgyszerűKarakterÉrtelmező()
        };

        /// <summary>
        /// Select is lazy and the document keeps the sequence, so the paragraphs are parsed each
        /// time the document's Kiír enumerates them.
        /// </summary>
        public static HTMLDokumentum Értelmez(string értelmezendőSzöveg)
        {
            return new HTMLDokumentum(BekezdésekreBontás(értelmezendőSzöveg)
              .Select(bekezdés => BekezdésÉrtelmezés(bekezdés)));
        }

        /// <summary>
        /// Blank or whitespace-only lines end a paragraph, other lines are joined to the current
        /// one with a space, and a heading line always stands alone. Example: "# A\nb\nc\n\nd"
        /// gives "# A", "b c" and "d".
        /// </summary>
        private static IEnumerable<string> BekezdésekreBontás(string szöveg)
        {
            // Normalising CRLF first keeps a stray '\r' off the end of each line.
            szöveg = szöveg.Replace("\r\n", "\n");
            var sorok = szöveg.Split('\n');
            var lista = new List<string>();
            bool újBekezdésKell = true;
            foreach (var sor in sorok)
            {
                if (string.IsNullOrWhiteSpace(sor))
                {
                    újBekezdésKell = true;
                    continue;
                }
                else if (újBekezdésKell)
                {
                    lista.Add(sor);
                    újBekezdésKell = CímsorE(sor);
                }
                else
                {
                    lista[lista.Count - 1] += " " + sor;
                }
            }
            return lista;
        }

        private static IHTMLElem BekezdésÉrtelmezés(string szöveg)
        {
            // Passing null to TrimStart removes leading whitespace, so the heading level taken
            // from the first space counts only '#' characters.
            szöveg = szöveg.TrimStart(null);
            if (CímsorE(szöveg))
            {
                return CímsorÉrtelmezés(szöveg);
            }
            else
            {
                return new HTMLBekezdés(EgyszerűSzövegÉrtelmezés(szöveg));
            }
        }

        /// <summary>
        /// True when the trimmed line is one or more '#' followed by a space: "## x" qualifies,
        /// while "#x" and "###" do not.
        /// </summary>
        private static bool CímsorE(string sor)
        {
            sor = sor.TrimStart(null);
            return sor.StartsWith("#") && sor.TrimStart('#').StartsWith(" ");
        }

        private static IHTMLElem CímsorÉrtelmezés(string szöveg)
        {
            // After trimming, the first space follows the run of '#', so its index is the level:
            // "## Cím" gives index 2, an h2 whose content is "Cím".
            var index = szöveg.IndexOf(' ');
            return new HTMLCímsor(index, EgyszerűSzövegÉrtelmezés(szöveg.Substring(index + 1)));
        }

        public static IEnumerable<IHTMLElem> EgyszerűSzövegÉrtelmezés(string szöveg)
        {
            int index = 0;
            return EgyszerűSzövegÉrtelmezés(szöveg, ref index, false);
        }

        /// <summary>
        /// Parses inline text from index until the end, or, when linkben is true, until an
        /// unescaped ']' or ')'; index is left where parsing stopped.
        /// </summary>
        public static IEnumerable<IHTMLElem> EgyszerűSzövegÉrtelmezés(string szöveg, ref int index, bool linkben)
        {
            // Each marker toggles these flags, and they stay set across segments, so a marker
            // opens or closes its style for the text that follows it.
            bool vastag = false;
            bool dőlt = false;
            var lista = new List<IHTMLElem>();
            while (index != szöveg.Length)
            {
                if (szöveg[index] == '*')
                {
                    index += 1;
                    // The length check keeps the lookahead in range when a '*' ends the text; "**"
                    // toggles bold, while a single '*' toggles italic.
                    if (szöveg.Length >= index + 1 && szöveg[index] == '*')
                    {
                        vastag = !vastag;
                        index += 1;
                    }
                    else
                    {
                        dőlt = !dőlt;
                    }

                    // The segment runs to the next '*'. A backslash jumps two so that an escaped
                    // '*' stays inside, and the clamp handles a backslash at the very end
                    // overshooting the length.
                    var ÚjIndex = index;
                    while (ÚjIndex < szöveg.Length && szöveg[ÚjIndex] != '*')
                    {
                        ÚjIndex += szöveg[ÚjIndex] == '\\' ? 2 : 1;
                    }
                    if (ÚjIndex > szöveg.Length)
                    {
                        ÚjIndex = szöveg.Length;
                    }

                    var részIndex = 0;
                    // The segment is parsed as its own string, so markers never cross its bounds.
                    // Example: "**a**" turns bold on and parses "a" into a strong node; the
                    // closing "**" then turns bold off with an empty segment.
                    var tartalom = EgyszerűSzövegÉrtelmezés(szöveg.Substring(index, ÚjIndex - index), ref részIndex, linkben);

                    if (vastag)
                    {
                        if (dőlt)
                        {
                            lista.Add(new HTMLFontos(new[] { new HTMLKiemelés(tartalom) }));
                        }
                        else
                        {
                            lista.Add(new HTMLFontos(tartalom));
                        }
                    }
                    else
                    {
                        if (dőlt)
                        {
                            lista.Add(new HTMLKiemelés(tartalom));
                        }
                        else
                        {
                            lista.AddRange(tartalom);
                        }
                    }
                    // részIndex is the full segment length unless link mode stopped early at ']'
                    // or ')'; in that case index lands on the bracket and the next pass ends the
                    // run.
                    index += részIndex;
                    continue;
                }

                // A lambda cannot capture a ref parameter, so the position is copied first;
                // outside link mode the terminator reader is excluded, and ']' or ')' become
                // ordinary characters.
                var aktuálisIndex = index;
                var értelmező = értelmezők.First(é => é.Értelmezhető(szöveg, aktuálisIndex) && (linkben || !(é is MarkdownLinkVégÉrtelmező)));
                var elem = értelmező.Értelmez(szöveg, ref index);
                // Among the listed readers, only the terminator returns null; returning here
                // leaves index on the bracket for MarkdownLinkÉrtelmező to check.
                if (elem == null)
                {
                    return lista;
                }
                lista.Add(elem);
            }

            return lista;

        }
    }
}
