/*
 * Checks that parsing Markdown and printing the result yields the expected HTML, comparing only
 * the body markup. Cases cover paragraphs, headings, bold, italic, links, stray brackets and
 * backslash escapes.
 */
using Rendszerhiba_Újratöltve.Modell;
using Xunit;

namespace Rendszerhiba_Újratöltve.Tests
{
    public class MarkdownÉrtelmezőTesztek
    {
        private static string Törzs(string markdown)
        {
            // Strips the fixed wrapper, so "<html>\n<body>\n<p>x</p>\n</body>\n</html>" leaves
            // "<p>x</p>".
            return MarkdownÉrtelmező.Értelmez(markdown).Kiír().Replace("<html>\n<body>\n", "").Replace("\n</body>\n</html>", "");
        }

        [Fact]
        public void ÜresSorokBekezdésekreBontanak()
        {
            // CRLF endings, leading spaces and a whitespace-only line are expected to vanish, and
            // adjacent lines join with one space.
            Assert.Equal("<p>egy kettő</p>\n<p>három</p>", Törzs("  egy\r\nkettő\r\n \r\n\r\nhárom\r\n"));
        }

        [Fact]
        public void AKettőskeresztekSzámaACímsorSzintje()
        {
            Assert.Equal("<h2>Cím</h2>", Törzs("## Cím"));
            // With no space after the hash, "#nem cím" is expected to stay a paragraph.
            Assert.Equal("<h1>Cím</h1>\n<p>szöveg</p>\n<p>#nem cím</p>", Törzs("# Cím\nszöveg\n\n#nem cím"));
        }

        /// <summary>
        /// Italic inside bold is expected to split the strong element into three pieces, and an
        /// unclosed ** runs to the paragraph end.
        /// </summary>
        [Theory]
        [InlineData("a **b** c", "<p>a <strong>b</strong> c</p>")]
        [InlineData("a *b* c", "<p>a <em>b</em> c</p>")]
        [InlineData("**a *b* c**", "<p><strong>a </strong><strong><em>b</em></strong><strong> c</strong></p>")]
        [InlineData("a **b c", "<p>a <strong>b c</strong></p>")]
        public void FélkövérÉsDőlt(string markdown, string várt)
        {
            Assert.Equal(várt, Törzs(markdown));
        }

        [Fact]
        public void ALinkHivatkozásábanAzIdézőjelKódolt()
        {
            // A quote in the target is expected as %22, so it cannot end the href attribute.
            Assert.Equal("<p>a <a href=\"x%22y\">b c</a> d</p>", Törzs("a [b c](x\"y) d"));
        }

        [Fact]
        public void FélkövérALinkSzövegében()
        {
            Assert.Equal("<p>Link: <a href=\"http://example.com/\">a <strong>Google</strong> oldal</a> vége.</p>",
                Törzs("Link: [a **Google** oldal](http://example.com/) vége."));
        }

        [Theory]
        [InlineData("Zárójel (ebben) után] folytatás.", "<p>Zárójel (ebben) után] folytatás.</p>")]
        [InlineData("**a (b) c** d [e](f) g", "<p><strong>a (b) c</strong> d <a href=\"f\">e</a> g</p>")]
        [InlineData("[x] y és [a](b", "<p>[x] y és [a](b</p>")]
        public void ZárójelCsakALinkbenZárja(string markdown, string várt)
        {
            Assert.Equal(várt, Törzs(markdown));
        }

        [Fact]
        public void ABackslashUtániKarakterSimaÉsAKacsacsőrökKódoltak()
        {
            // Escaped characters print as plain text, and angle brackets become entities.
            Assert.Equal("<p>*a* \\ &lt;b&gt;</p>", Törzs("\\*a\\* \\\\ <b>"));
            // A lone backslash at the end is expected to stay as text.
            Assert.Equal("<p><em>a*b</em> vége\\</p>", Törzs("*a\\*b* vége\\"));
        }
    }
}
