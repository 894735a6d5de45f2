/*
 * ShowDialog picks the route from the platform, and both routes read Subject, Body, the recipient
 * collection and the file list only at that moment, so the message is assembled fully before the
 * call. The MAPI route builds a MapiMessage around two unmanaged blocks: the recipients' block
 * from the collection, and an array of MapiFileDesc allocated here. It frees the file array in
 * finally and disposes the recipients' block through using. The other route turns the same data
 * into one command line for xdg-email, with every value passed through Quote.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace lanroVio
{
    /// <summary>
    /// A message handed to the user's own mail client, which shows it for checking and sending.
    /// On Windows through Simple MAPI (MAPISendMail of MAPI32.DLL, loaded only when sending); on
    /// other systems through xdg-email. No Windows library is needed to build or start.
    /// </summary>
    public class MapiMailMessage
    {
        /// <summary>The MAPI recipient classes; Recipient passes the number on as it is.</summary>
        public enum RecipientType
        {
            To = 1,
            CC = 2,
            BCC = 3
        }

        /// <summary>
        /// Both collections are created once and never replaced, so callers fill them through
        /// Recipients and Files before calling ShowDialog.
        /// </summary>
        private readonly RecipientCollection _recipients = new RecipientCollection();
        private readonly List<string> _files = new List<string>();

        public MapiMailMessage()
        {
        }

        public MapiMailMessage(string subject, string body)
        {
            Subject = subject;
            Body = body;
        }

        public string Subject { get; set; }
        public string Body { get; set; }
        public RecipientCollection Recipients { get { return _recipients; } }
        /// <summary>Paths of the files to attach.</summary>
        public List<string> Files { get { return _files; } }

        /// <summary>
        /// Opens the message in the mail client. Returns false when no mail client could take it.
        /// </summary>
        public bool ShowDialog()
        {
            // Only NT-based Windows takes the MAPI route; every other platform value, Unix and
            // MacOSX included, goes to xdg-email.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The worker thread writes result, and Join makes the caller wait for the mail
                // client's dialog to close before the value is read.
                bool result = false;
                // Simple MAPI wants a single-threaded apartment.
                Thread thread = new Thread(() => result = SendByMapi());
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                return result;
            }
            return SendByXdgEmail();
        }

        private bool SendByMapi()
        {
            MAPIHelperInterop.MapiMessage message = new MAPIHelperInterop.MapiMessage { Subject = Subject, NoteText = Body };
            // The unmanaged size of one entry depends on pointer width, since Path and Name
            // marshal as pointers, so entry i lies at i * fileSize from the start of the block.
            int fileSize = Marshal.SizeOf(typeof(MAPIHelperInterop.MapiFileDesc));
            IntPtr files = IntPtr.Zero;
            using (RecipientCollection.InteropRecipientCollection recipients = _recipients.GetInteropRepresentation())
            {
                try
                {
                    message.Recipients = recipients.Handle;
                    // The count comes from the managed collection and must equal the number of
                    // entries behind the handle, because MAPI walks the block by this count.
                    message.RecipientCount = _recipients.Count;
                    // With no files, Files stays IntPtr.Zero and FileCount stays 0, which MAPI
                    // reads as no attachments.
                    if (_files.Count > 0)
                    {
                        files = Marshal.AllocHGlobal(_files.Count * fileSize);
                        for (int i = 0; i < _files.Count; i++)
                        {
                            // Position -1 tells MAPI not to place the attachment inside the body
                            // text, and Name gives the folder-free name the client shows.
                            MAPIHelperInterop.MapiFileDesc file = new MAPIHelperInterop.MapiFileDesc { Position = -1, Path = _files[i], Name = Path.GetFileName(_files[i]) };
                            // StructureToPtr makes unmanaged ANSI copies of Path and Name. Passing
                            // false is right here because the freshly allocated memory holds no
                            // earlier structures to free.
                            Marshal.StructureToPtr(file, (IntPtr)((long)files + i * fileSize), false);
                        }
                        message.Files = files;
                        message.FileCount = _files.Count;
                    }
                    // A zero session lets MAPI open a temporary one, MAPI_LOGON_UI lets it ask for
                    // a profile logon, and MAPI_DIALOG shows the message to the user instead of
                    // sending it at once.
                    int error = MAPIHelperInterop.MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MAPIHelperInterop.MAPI_LOGON_UI | MAPIHelperInterop.MAPI_DIALOG, 0);
                    // 1 is MAPI_USER_ABORT: the user closed the message without sending it.
                    return error == 0 || error == 1;
                }
                catch (DllNotFoundException)
                {
                    return false;
                }
                finally
                {
                    if (files != IntPtr.Zero)
                    {
                        // DestroyStructure frees the string copies that StructureToPtr made for
                        // each entry; only then is the block itself freed.
                        for (int i = 0; i < _files.Count; i++) Marshal.DestroyStructure((IntPtr)((long)files + i * fileSize), typeof(MAPIHelperInterop.MapiFileDesc));
                        Marshal.FreeHGlobal(files);
                    }
                }
            }
        }

        private bool SendByXdgEmail()
        {
            // The options come first and the To addresses are appended last as plain arguments. An
            // empty subject or body is left out rather than passed as an empty string.
            List<string> args = new List<string>();
            if (!string.IsNullOrEmpty(Subject)) args.Add("--subject " + Quote(Subject));
            if (!string.IsNullOrEmpty(Body)) args.Add("--body " + Quote(Body));
            foreach (Recipient r in _recipients.Cast<Recipient>().Where(r => r.RecipientType == RecipientType.CC)) args.Add("--cc " + Quote(r.Address));
            foreach (Recipient r in _recipients.Cast<Recipient>().Where(r => r.RecipientType == RecipientType.BCC)) args.Add("--bcc " + Quote(r.Address));
            foreach (string file in _files) args.Add("--attach " + Quote(file));
            foreach (Recipient r in _recipients.Cast<Recipient>().Where(r => r.RecipientType == RecipientType.To)) args.Add(Quote(r.Address));
            try
            {
                // The arguments travel as one joined string that the runtime splits again, which
                // is why each value is wrapped by Quote. The exit code is read only after
                // WaitForExit returns.
                using (Process process = Process.Start(new ProcessStartInfo("xdg-email", string.Join(" ", args)) { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    return process.ExitCode == 0;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Starting fails with this exception when xdg-email cannot be found or run.
                return false;
            }
        }

        private static string Quote(string text)
        {
            // For example, a"b becomes "a\"b" with the quotes included, and null becomes "".
            return "\"" + (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>The Simple MAPI structures and call.</summary>
        internal class MAPIHelperInterop
        {
            public const int MAPI_LOGON_UI = 0x1;
            public const int MAPI_DIALOG = 0x8;

            /// <summary>
            /// The field order must match Simple MAPI's layout, since MAPI reads fields by offset.
            /// Strings marshal as ANSI pointers, and those left unset go as null. Being a class,
            /// the message is passed to MAPISendMail as a pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public class MapiMessage
            {
                public int Reserved;
                public string Subject;
                public string NoteText;
                public string MessageType;
                public string DateReceived;
                public string ConversationID;
                public int Flags;
                public IntPtr Originator;
                public int RecipientCount;
                public IntPtr Recipients;
                public int FileCount;
                public IntPtr Files;
            }

            /// <summary>
            /// One entry of the recipients' block that MapiMessage.Recipients points to;
            /// RecipientClass holds MAPI's class numbers.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public struct MapiRecipDesc
            {
                public int Reserved;
                public int RecipientClass;
                public string Name;
                public string Address;
                public int eIDSize;
                public IntPtr EntryID;
            }

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            public struct MapiFileDesc
            {
                public int Reserved;
                public int Flags;
                public int Position;
                public string Path;
                public string Name;
                public IntPtr Type;
            }

            /// <summary>
            /// The library is resolved at the first call, so a missing MAPI32.DLL shows up as the
            /// DllNotFoundException caught in SendByMapi.
            /// </summary>
            [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
            public static extern int MAPISendMail(IntPtr session, IntPtr uiParam, MapiMessage message, int flags, int reserved);
        }
    }
}
