// Stand-in for the MSHTML interop interface IHTMLDocument2 (not served by any registry): a plain
// interface with the one member used. WebBrowser.Document.DomDocument does not implement it, so
// "DomDocument as MSHTML.IHTMLDocument2" gives null.
namespace MSHTML
{
    public interface IHTMLDocument2
    {
        string designMode { get; set; }
    }
}
