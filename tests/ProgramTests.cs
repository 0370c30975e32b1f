/*
 * xUnit tests load the MT3Q3 and MT4Q2 assemblies by name and run each entry point with console
 * output redirected into a string. They then check that text for expected lines. Two further tests
 * call fileListBody and the string shift extension directly and compare the results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using MT4Q2;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Runs a program's Main with Console output captured.
        static string Run(string assemblyName)
        {
            // The real console is saved so the finally block can restore it even when Main throws;
            // otherwise later tests would write into this buffer.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main gets an empty argument array; an assembly without an entry point makes this
                // line throw.
                Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void MT3Q3ReportsItsClassNamespaceAndMethods()
        {
            string output = Run("MT3Q3");
            // Each expected text starts with a newline and exact indentation, so it must begin its
            // own output line.
            Assert.Contains("\n  name of this class is MT3Q3", output);
            Assert.Contains("\n  namesapce is MT3Q3", output);
            Assert.Contains("\n    Main", output);
            Assert.Contains("\n    ToString", output);
            Assert.Contains("\n    MemberwiseClone", output);
        }

        [Fact]
        public void MT4Q2ShowsTheMessageWithItsFileListBody()
        {
            string output = Run("MT4Q2");
            Assert.Contains("\n    Test Message\n    files\n", output);
            Assert.Contains("\n    http://localhost:8080/ISomeContract\n    http://localhost:8081/ISomeContract\n", output);
            Assert.Contains("\n    <files>\n      <file>file1</file>\n      <file>file2</file>\n      <file>file3</file>\n    </files>\n", output);
        }

        [Fact]
        public void FileListBodyEscapesNamesAndKeepsAnEmptyList()
        {
            MT4Q2.MT4Q2 mt4q2 = new MT4Q2.MT4Q2();
            Assert.Contains("<file>a&lt;b&amp;c</file>", mt4q2.fileListBody(new List<string>() { "a<b&c" }));
            // An empty list gives a self-closing element rather than an open and close pair.
            Assert.Equal("<files />", mt4q2.fileListBody(new List<string>()));
        }

        [Fact]
        public void ShiftIndentsAndEndsEveryLine()
        {
            // With no count, two spaces are added, and every output line ends with a newline even
            // though the input had none.
            Assert.Equal("  a\n  b\n", "a\nb".shift());
            // Even an empty string comes back as one indented line.
            Assert.Equal("    \n", "".shift(4));
        }
    }
}
