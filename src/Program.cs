using MediaFramework.DCW;

namespace DCWTest
{
    /// <summary>
    /// Console demo that drives Word through late binding, so member names like "Visible",
    /// "Documents" and "Open" are resolved only at run time. A misspelled name or a wrong argument
    /// count compiles fine and fails only when that line runs.
    /// </summary>
    class Program
    {
        // This demo uses MS Word. Every piece of Office is COM, so this should work with all office applications. Let me know of any issues.
        static void Main(string[] args)
        {
            // The ProgID "Word.Application" has to be registered on the machine for this to start.
            // Every later step works through this object, so nothing further can run if creation
            // fails.
            BoundComObject<object> application = new BoundComObject<object>("Word.Application"); /* BoundcomObject<object> means that the type of the COM object 
                                                                                                    * isn't known at compilation so I've used the type object. 
                                                                                                    * I can do this in some cases because of how BoundComObject 
                                                                                                    * is designed.
                                                                                                    */
            application["Visible"] = true;//  Want to set a variable in a COM object? Here's how to do so!

            // Let's open up a document:
            BoundComObject<object> documents = (BoundComObject<object>)application["Documents"]; // Documents is a member of the object application, so we saved it to a variable to save space.

            // We are now going to use the Documents variable to open up a document.
            documents.InvokeMethod("Open", @"C:\Users\Sam\Documents\Resume.docx", null, null, null, null, null, null, null, null, null, null, true /* Visible = true*/, null, null, null, null); /* You can use null instead of object.Missing for invoke methods. 
                                                                            * This works because of how InvokeMethod is implemented. 
                                                                            * Also, @"C:\Users\Sam\Documents\Resume.docx" is used so that we don't have to use 
                                                                            * "C:\\Users\\Sam\\Documents\\Resume.docx". 
                                                                            */
        }
    }
}
