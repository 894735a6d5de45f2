/*
 * Declares late-bound COM views of an MSHTML document and its selection, with three document
 * members and one selection member, each tied to its dispatch ID. ComImport with TypeIdentifier
 * makes these types equivalent to interop types that carry the same GUID.
 */
using System;
using System.Runtime.InteropServices;


namespace mshtml
{
    [Guid("3050F25A-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    [ComImport()]
    public interface IHTMLSelectionObject
    {
        [DispId(1001)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object createRange();
    }

    [Guid("332C4425-26CB-11D0-B483-00C04FD90119"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    [ComImport()]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        /// <summary>
        /// Read and written as a BSTR; MSHTML turns editing on or off with the strings "On" and
        /// "Off".
        /// </summary>
        [DispId(1014)]
        string designMode
        {
            [DispId(1014)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1014)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Gives the document's current selection as a COM interface.
        /// </summary>
        [DispId(1017)]
        IHTMLSelectionObject selection
        {
            [DispId(1017)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Runs a named editing command; showUI defaults to false, and value goes as a VARIANT that
        /// is left out when the caller omits it.
        /// </summary>
        [DispId(1065)]
        bool execCommand([In, MarshalAs(UnmanagedType.BStr)] string cmdID, [In, Optional, DefaultParameterValue(false)] bool showUI, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
    }
}
