/*
 * Entry point: reads input.md from the working directory, converts the Markdown to HTML and writes
 * the result to output.html, replacing any existing file.
 */
using Rendszerhiba_Újratöltve.Modell;
using System.IO;


namespace Rendszerhiba_Újratöltve
{
    class Program
    {
        static void Main(string[] args)
        {
            var input = File.ReadAllText("input.md");
            var dokumentum = MarkdownÉrtelmező.Értelmez(input);
            var output = dokumentum.Kiír();
            File.WriteAllText("output.html", output);
        }
    }
}
