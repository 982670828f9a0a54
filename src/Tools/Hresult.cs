/*
 * Holds HRESULT constants, a success test, and a lookup of the system's English message text for
 * an error code through the Windows FormatMessage call.
 */
using System.Runtime.InteropServices;

namespace BA.Tools
{
    internal class Hresult
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern uint FormatMessage(uint dwFlags, System.IntPtr lpSource, 
        uint dwMessageId, uint dwLanguageId, out System.IntPtr lpBuffer,
        uint nSize, System.IntPtr Arguments);

        /// <summary>
        /// This value and ERROR_INSTALL_SERVICE_FAILURE are compared against errors in BalRetry's
        /// execute decisions.
        /// </summary>
        public const int ERROR_INSTALL_ALREADY_RUNNING = unchecked((int)0x80070652);
        public const int ERROR_INSTALL_FORBIDDEN_BY_SYSTEM_POLICY = unchecked((int)0x80070659);
        public const int ERROR_NOT_ENOUGH_SPACE = unchecked((int)0x80070070);
        public const int ERROR_INSTALL_SERVICE_FAILURE = unchecked((int)0x80070641);

        const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
        const uint FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
        const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
        const uint LANG_ENGLISH = 0x00000409;

        /// <summary>
        /// A negative status, meaning one with the top bit set, is a failure. For example, 0
        /// succeeds, while ERROR_INSTALL_ALREADY_RUNNING is negative as an int and fails.
        /// </summary>
        public static bool Succeeded(int status)
        {
            return status >= 0;
        }

        static string GetSystemMessage(uint messageId)
        {
            var pBuffer = System.IntPtr.Zero;
            // ALLOCATE_BUFFER makes the system allocate the text and return its pointer through
            // lpBuffer, which is why the buffer is freed after copying. IGNORE_INSERTS leaves
            // placeholders unexpanded, and FROM_SYSTEM reads the system message table.
            uint dwFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_IGNORE_INSERTS | FORMAT_MESSAGE_FROM_SYSTEM;
            uint dwLanguageId = LANG_ENGLISH;

            uint dwResult = FormatMessage(dwFlags, System.IntPtr.Zero, messageId, dwLanguageId, out pBuffer, default, System.IntPtr.Zero);
            // FormatMessage returns the number of characters written, so 0 means no message was
            // found; an empty string is returned and there is nothing to free.
            if (dwResult == 0)
            {
                return "";
            }

            var message = Marshal.PtrToStringAnsi(pBuffer);
            Marshal.FreeHGlobal(pBuffer);

            return message;
        }

        public static string GetErrorMessage(int status)
        {
            // Only the low 16 bits, the code part of an HRESULT, are looked up; for example,
            // 0x80070652 becomes 0x0652.
            return GetSystemMessage((uint)status & 0x0000ffff);
        }
    }
}
