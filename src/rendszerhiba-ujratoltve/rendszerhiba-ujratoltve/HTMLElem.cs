/*
 * Defines the node contract: Kiír returns the node rendered as HTML text.
 */
namespace Rendszerhiba_Újratöltve
{
    interface IHTMLElem
    {
        string Kiír();

    }
}
