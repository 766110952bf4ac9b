using System;
using System.IO;
using System.Windows.Forms;

namespace CSRGENERATOR
{
    public static class Program
    {
        /// <summary>
        /// Shows the sign dialog for the requested kinds; exits 0 when it was finished with OK.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: SignXML.exe <standard|simplified|both> <certificate file> <private key file> <secret> <Developer|Simulation|Production>");
                return 1;
            }
            var form = new SignXML(args[0] == "simplified" || args[0] == "both",
                                   args[0] == "standard" || args[0] == "both",
                                   File.ReadAllText(args[1]).Trim(),
                                   File.ReadAllText(args[2]).Trim(),
                                   args[3],
                                   (APIHelper.Mode)Enum.Parse(typeof(APIHelper.Mode), args[4], true));
            return form.ShowDialog() == DialogResult.OK ? 0 : 1;
        }
    }
}
