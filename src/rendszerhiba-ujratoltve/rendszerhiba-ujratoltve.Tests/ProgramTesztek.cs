/*
 * Runs the program's entry point with no arguments in a new temporary directory holding input.md.
 * It then checks the exact HTML written to output.html there.
 */
using System.IO;
using Xunit;

namespace Rendszerhiba_Újratöltve.Tests
{
    public class ProgramTesztek
    {
        [Fact]
        public void AzInputMdBőlOutputHtmlLesz()
        {
            var mappa = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(mappa, "input.md"), "# Cím\n\nszöveg");
            var előző = Directory.GetCurrentDirectory();
            // input.md is found in the current directory, so the test switches to the temporary
            // folder. The finally block restores the previous directory even if the run throws.
            Directory.SetCurrentDirectory(mappa);
            try
            {
                typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Directory.SetCurrentDirectory(előző);
            }
            Assert.Equal("<html>\n<body>\n<h1>Cím</h1>\n<p>szöveg</p>\n</body>\n</html>",
                File.ReadAllText(Path.Combine(mappa, "output.html")));
        }
    }
}
