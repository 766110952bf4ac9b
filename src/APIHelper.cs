using System;
using System.Text;

namespace CSRGENERATOR.APIHelper
{
    /// <summary>ZATCA's environments; App.config holds the base URL of each under its name.</summary>
    public enum Mode
    {
        Developer,
        Simulation,
        Production
    }

    public static class GlobalVariables
    {
        public static string ToBase64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }
    }
}
