/*
 * Runs Program.Main with given arguments, captures everything it prints, and checks both
 * solutions' report output and the usage message.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace EquationBuilderTest.Tests
{
    public class ProgramTests
    {
        private static string[] Main(params string[] args)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is redirected here and restored in finally, so a throwing Main cannot
            // leave later tests writing into this buffer.
            Console.SetOut(output);
            try
            {
                Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Splits on \n and trims \r, so lines compare the same with either line ending.
            return output.ToString().Split('\n').Select(s => s.TrimEnd('\r')).ToArray();
        }

        [Fact]
        public void MainPrintsTheSavedReportOfBothSolutions()
        {
            Database.Load();

            // Arguments 1 and 7 are the saved report and user that ReportDataTests also use. Each
            // report line is therefore expected twice, once per solution.
            string[] lines = Main("1", "7");

            Assert.Equal(new[] { "== Solution 1", "== Solution 2" }, lines.Where(s => s.StartsWith("==")));
            Assert.Equal(2, lines.Count(s => s == "Key\tDate time\tSite name\tInterventions\tMean status"));
            Assert.Equal(2, lines.Count(s => s.StartsWith("CAI001\t") && s.EndsWith("\tCairo 1\t2\t1.5000000000000000")));
            Assert.Equal(2, lines.Count(s => s == "1-2 Out Of 2"));
        }

        [Fact]
        public void MainWithoutTwoNumbersPrintsItsUsage()
        {
            Assert.StartsWith("usage:", Main("1")[0]);
            Assert.StartsWith("usage:", Main("x", "7")[0]);
        }
    }
}
