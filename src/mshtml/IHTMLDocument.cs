using System.Runtime.InteropServices;

namespace mshtml
{
    /// <summary>
    /// The base dispatch interface of an HTML document; IHTMLDocument2 adds the members the HTML
    /// editor calls.
    /// </summary>
    [Guid("626FC520-A41E-11CF-A731-00A0C9082637"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    [ComImport()]
    public interface IHTMLDocument
    {
    }
}
