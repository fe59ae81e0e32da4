/*
 * Runs the attribute picker from up to five positional arguments and prints the chosen attribute
 * if the user confirms.
 */
using ASNDesktopControlsLib;
using GeneralLib;
using System;
using System.Windows.Forms;

namespace ADSearcher
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string[] values = { "ClassProperty", "Query", "Attribute", "", "" };
            // Overwrites the defaults in order with whatever arguments were given and ignores any
            // beyond five. For example, a single argument "ExtendedAttribute" replaces only the
            // query type.
            Array.Copy(args, values, Math.Min(args.Length, values.Length));
            // Enum.Parse is case-sensitive here and throws on a name that isn't defined.
            FormAttribute form = new FormAttribute((QueryType)Enum.Parse(typeof(QueryType), values[0]));
            form.LaunchedMode = (Mode)Enum.Parse(typeof(Mode), values[1]);
            form.SelLdapProp = (DesktopControls.SearcherProperties)Enum.Parse(typeof(DesktopControls.SearcherProperties), values[2]);
            // Settings are loaded after the mode and property kind are set, the same order the
            // tests use.
            form.LoadSettings(values[3], values[4]);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(form.LdapAttribute + " " + form.AttrDisplayName);
            }
        }
    }
}
