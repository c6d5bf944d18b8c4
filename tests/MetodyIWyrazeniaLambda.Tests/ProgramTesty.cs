/*
 * Runs the program's entry point with console output redirected to a string writer, then compares
 * the captured text with exact expected lines.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace MetodyIWyrazeniaLambda.Tests
{
    public class ProgramTesty
    {
        [Fact]
        public void MainWypisujeKwadratyIWynikiZapytan()
        {
            MethodInfo main = Assembly.Load("MetodyIWyrazeniaLambda").EntryPoint;
            StringWriter wyjscie = new StringWriter();
            TextWriter poprzednie = Console.Out;
            Console.SetOut(wyjscie);
            try
            {
                main.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally so the console stays usable even if the entry point throws.
                Console.SetOut(poprzednie);
            }

            // The trailing empty element makes the expected text end with a newline.
            string[] oczekiwane = { "4", "9", "16", "25", "36", "1 4 4 ", "1 4 4 ", "" };
            Assert.Equal(string.Join(Environment.NewLine, oczekiwane), wyjscie.ToString());
        }
    }
}
