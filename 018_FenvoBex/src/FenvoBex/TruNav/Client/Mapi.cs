/*
 * Collects attachment paths and then hands a mail to MAPISendMail. SendMailPopup copies each path
 * into a block of unmanaged MapiFileDesc structures laid end to end, calls MAPISendMail with the
 * compose dialog, then frees the strings and the block. The call's result code is both returned
 * and kept for GetLastError. Attachments accumulate across calls because the list is never
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Hands a mail with attachments to the user's mail program through Simple MAPI
    /// (MAPISendMail with the dialog shown). Where no MAPI library is installed the send fails
    /// and GetLastError tells why.
    /// </summary>
    public class Mapi
    {
        private const int MapiLogonUi = 0x00000001;
        private const int MapiDialog = 0x00000008;
        /// <summary>
        /// A value the class assigns itself when the library or function cannot be loaded, so that
        /// GetLastError can report that case separately.
        /// </summary>
        private const int MapiFailureNoLibrary = -1;

        private readonly List<string> _attachments = new List<string>();
        private int _lastError;

        public void AddAttachment(string filepath)
        {
            _attachments.Add(filepath);
        }

        /// <summary>
        /// Opens the mail program's compose window; 0 on success, else the MAPI error code.
        /// </summary>
        public int SendMailPopup(string subject, string body)
        {
            int fileSize = Marshal.SizeOf(typeof(MapiFileDesc));
            // With no attachments the pointer stays zero and fileCount is 0. Otherwise one block
            // holds every descriptor: with 3 attachments, descriptor i starts at files + i *
            // fileSize.
            IntPtr files = _attachments.Count == 0 ? IntPtr.Zero : Marshal.AllocHGlobal(fileSize * _attachments.Count);
            try
            {
                for (int i = 0; i < _attachments.Count; i++)
                {
                    // Position -1 tells MAPI not to place the attachment at a character position
                    // in the body text; the name is the bare file name.
                    var file = new MapiFileDesc { position = -1, path = _attachments[i], name = Path.GetFileName(_attachments[i]) };
                    // Passing false for fDeleteOld is required because the freshly allocated block
                    // holds no earlier structure that could be freed.
                    Marshal.StructureToPtr(file, new IntPtr(files.ToInt64() + i * fileSize), false);
                }
                var message = new MapiMessage { subject = subject, noteText = body, fileCount = _attachments.Count, files = files };
                // No session and no parent window are given. MapiLogonUi lets MAPI ask for a logon
                // if needed, and MapiDialog opens the compose window so the user adds recipients
                // and sends.
                _lastError = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, MapiLogonUi | MapiDialog, 0);
            }
            catch (DllNotFoundException)
            {
                _lastError = MapiFailureNoLibrary;
            }
            catch (EntryPointNotFoundException)
            {
                _lastError = MapiFailureNoLibrary;
            }
            finally
            {
                if (files != IntPtr.Zero)
                {
                    // StructureToPtr allocated unmanaged ANSI copies of path and name.
                    // DestroyStructure frees those strings before the block itself is released.
                    for (int i = 0; i < _attachments.Count; i++)
                        Marshal.DestroyStructure(new IntPtr(files.ToInt64() + i * fileSize), typeof(MapiFileDesc));
                    Marshal.FreeHGlobal(files);
                }
            }
            return _lastError;
        }

        public string GetLastError()
        {
            switch (_lastError)
            {
                // 0 is success and 1 is the user cancelling the dialog; any other code is shown as
                // its number.
                case 0: return "OK";
                case 1: return "User abort";
                case MapiFailureNoLibrary: return "No MAPI mail program is installed";
                default: return "MAPI error " + _lastError;
            }
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        /// <summary>
        /// Passed by value as a class, so it is marshalled as a pointer to this sequential layout.
        /// Fields left unset go to MAPI as null or zero, including no recipients.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }
    }
}
