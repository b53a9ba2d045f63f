/*
 * Runs the DFOData program's Main with console output captured and checks its three lines. The
 * first must equal the scrambled constant. The second must give that constant when passed through
 * the program's private EncodeString, and the third must give the expected address text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace Backend.Tests
{
    public class DFODataTests
    {
        const string Scrambled = "3%.$@9/52@2%35-%@4/@./3,!#+%23 !2#526%N#/-";
        const string Address = "SEND YOUR RESUME TO JOBS@COMPANY.EXAMPLE";

        [Fact]
        public void MainPrintsTheScrambledLineAndItsTwoEncodings()
        {
            Assembly program = Assembly.Load("DFOData");
            MethodInfo encode = program.EntryPoint.DeclaringType.GetMethod("EncodeString", BindingFlags.NonPublic | BindingFlags.Static);
            // EncodeString is a private static method on the entry point's class and returns a
            // character sequence, which is joined back into one string.
            Func<string, string> encodeString = s => string.Concat((IEnumerable<char>)encode.Invoke(null, new object[] { s }));

            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                program.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps a throwing Main from leaving the console redirected
                // for later tests.
                Console.SetOut(console);
            }

            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // Three parts means exactly two line breaks: "a", "b", "c" split this way gives three,
            // but a break after the last line would add an empty fourth part.
            Assert.Equal(3, lines.Length);
            Assert.Equal(Scrambled, lines[0]);
            Assert.Equal(Scrambled, encodeString(lines[1]));
            Assert.Equal(Address, encodeString(lines[2]));
        }
    }
}
