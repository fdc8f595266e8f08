/*
 * Checks whether a string parses as a .NET regular expression.
 */
using System.Text.RegularExpressions;

namespace Garvaria.WPF.Engine.Utils
{
    public class Helper
    {
        public static bool IsValidRegex(string pattern)
        {
            try
            {
                // Matching an empty input still makes the pattern be parsed, and a malformed
                // pattern throws ArgumentException here.
                Regex.Match(string.Empty, pattern);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
