/*
 * Small string helpers that build file names from an image format or an extension and check
 * whether text parses as JSON.
 */
using System;
using System.Drawing.Imaging;
using Newtonsoft.Json.Linq;

namespace TorroRex.Entities.Extensions
{
    public static class StringExtensions
    {
        public static string AppendTo(this ImageFormat format, string fileName)
        {
            // Adds the dot itself, so ImageFormat.Png with "scan" gives "scan.png".
            return $"{fileName}.{format.ToString().ToLower()}";
        }
        
        public static string AppendTo(this string format, string fileName)
        {
            // No dot is inserted, so ".PNG" with "scan" gives "scan.png" while "png" gives
            // "scanpng".
            return $"{fileName}{format.ToLower()}";
        }
        
        public static bool IsValidJSON(this string text)
        {
            try
            {
                // Any JSON token counts, so a bare number also returns true, and any exception
                // from parsing becomes false.
                JToken.Parse(text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
