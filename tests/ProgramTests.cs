using System;
using System.IO;
using MediaFramework.DCW;
using Xunit;

namespace DCWTest.Tests
{
    public class ProgramTests
    {
        // Runs the demo as it starts, against the Word stand-in.
        [Fact]
        public void MainMakesWordVisibleAndOpensTheDocument()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                typeof(BoundComObject<>).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // This runs in finally so that an entry point that throws does not leave later
                // console output going into this buffer.
                Console.SetOut(console);
            }
            Assert.Contains("Word: Visible = True", output.ToString());
            Assert.Contains(@"Word: opened C:\Users\Sam\Documents\Resume.docx, visible", output.ToString());
        }

        // A misspelled name compiles and fails only when it runs.
        [Fact]
        public void MisspelledNameFailsWhenItRuns()
        {
            BoundComObject<object> application = new BoundComObject<object>("Word.Application");
            Assert.Throws<MissingMethodException>(() => application["Documnets"]);
        }
    }
}
