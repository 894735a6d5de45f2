/*
 * Declares a dispatch-bound COM view of an MSHTML text range with three members: collapse, select
 * and pasteHTML.
 */
using System;
using System.Runtime.InteropServices;


namespace mshtml
{
    [Guid("3050F220-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    [ComImport()]
    public interface IHTMLTxtRange
    {
        /// <summary>
        /// Start defaults to true, which collapses the range to its start point.
        /// </summary>
        [DispId(1013)]
        void collapse([In] bool Start = true);

        [DispId(1024)]
        void select();

        /// <summary>
        /// Replaces the range's content with the given HTML, passed as a BSTR.
        /// </summary>
        [DispId(1026)]
        void pasteHTML([In, MarshalAs(UnmanagedType.BStr)] string html);

    }
}
