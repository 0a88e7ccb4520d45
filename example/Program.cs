/*
 * Prints each string resource under a "== name" header and each bitmap resource as its name with
 * its pixel width and height. When a first argument is given, it switches the resource lookup
 * culture before anything is read.
 */
using System;
using System.Drawing;
using System.Globalization;
using Help.Properties;

namespace Help.Example {
    /// <summary>
    ///   Prints every resource of Help, read through Help.Properties.Resources.
    ///   An optional first argument names the culture to look them up for.
    /// </summary>
    internal static class Program {

        private static void Main(string[] args) {
            if (args.Length > 0) {
                // This is set before the first property read so every lookup below uses it; with
                // no argument, Culture stays null and lookups use the current UI culture.
                Resources.Culture = new CultureInfo(args[0]);
            }
            PrintString("ContentsHtml", Resources.ContentsHtml);
            PrintString("FramesetHtml", Resources.FramesetHtml);
            PrintString("FrameForcingScript", Resources.FrameForcingScript);
            PrintString("ViewerCss", Resources.ViewerCss);
            PrintIcon("Icon_Back", Resources.Icon_Back);
            PrintIcon("Icon_BookClosed", Resources.Icon_BookClosed);
            PrintIcon("Icon_BookOpen", Resources.Icon_BookOpen);
            PrintIcon("Icon_Error", Resources.Icon_Error);
            PrintIcon("Icon_Forwards", Resources.Icon_Forwards);
            PrintIcon("Icon_PageBlue", Resources.Icon_PageBlue);
            PrintIcon("Icon_PageCode", Resources.Icon_PageCode);
            PrintIcon("Icon_PageCopy", Resources.Icon_PageCopy);
            PrintIcon("Icon_PageWhiteText", Resources.Icon_PageWhiteText);
            PrintIcon("Icon_Printer", Resources.Icon_Printer);
            PrintIcon("page_world", Resources.page_world);
        }

        private static void PrintString(string name, string value) {
            Console.WriteLine("== " + name);
            // The value goes on its own line after the header, so multi-line HTML or CSS prints
            // intact beneath its name.
            Console.WriteLine(value);
        }

        private static void PrintIcon(string name, Bitmap icon) {
            // Only the size is printed, not the pixels; a 16-pixel icon, as the tests expect,
            // prints as "Icon_Back: 16x16".
            Console.WriteLine("{0}: {1}x{2}", name, icon.Width, icon.Height);
        }
    }
}
