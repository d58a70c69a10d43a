// Stand-in for Word, which these machines lack: only the members the demo calls, printing what Word would do.
using System;

namespace Word
{
    public class Application
    {
        public bool Visible
        {
            set { Console.WriteLine("Word: Visible = " + value); }
        }

        public Documents Documents { get; } = new Documents();
    }

    public class Documents
    {
        /// <summary>
        /// This only prints and returns nothing, unlike Word, whose Open returns the opened
        /// Document.
        /// </summary>
        public void Open(object FileName, object ConfirmConversions = null, object ReadOnly = null, object AddToRecentFiles = null,
            object PasswordDocument = null, object PasswordTemplate = null, object Revert = null, object WritePasswordDocument = null,
            object WritePasswordTemplate = null, object Format = null, object Encoding = null, object Visible = null,
            object OpenAndRepair = null, object DocumentDirection = null, object NoEncodingDialog = null, object XMLTransform = null)
        {
            Console.WriteLine("Word: opened " + FileName + (true.Equals(Visible) ? ", visible" : ""));
        }
    }
}
