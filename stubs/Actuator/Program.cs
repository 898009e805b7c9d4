// Stand-in for the VALDANIX slider actuator (axis 1) that PA Term drives over RS-232.
// It reads PA Term's commands from standard input and writes the actuator's answers to standard output;
// socat joins it to a pseudo-terminal (stubs/run-paterm.sh). The protocol is the one PA Term's own code speaks (SioForm, MainForm, ParamterForm).
// Usage: mono Actuator.exe <DefaultCommonPmt.txt> <inputs-file>
using System;
using System.IO;
using System.Text;

namespace PAterm.Stubs
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono Actuator.exe <DefaultCommonPmt.txt> <inputs-file>");
                return 2;
            }

            Actuator actuator = new Actuator(args[1]);
            actuator.PowerOn(args[0]);

            // Commands end with '\r'; one read may hold several; '\n' is ignored.
            Stream input = Console.OpenStandardInput();
            byte[] buf = new byte[1024];
            StringBuilder cmd = new StringBuilder();
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    char c = (char)buf[i];
                    if (c == '\r')
                    {
                        actuator.Command(cmd.ToString());
                        cmd.Length = 0;
                    }
                    else if (c != '\n')
                    {
                        cmd.Append(c);
                    }
                }
            }
            return 0;
        }
    }
}
