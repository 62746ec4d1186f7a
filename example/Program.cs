using System;
using System.Windows.Forms;
using TelreTor;

namespace example
{
    /// <summary>Opens the dictionary selection dialog on the category given as the first argument and prints the chosen entry.</summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            base_dict_select dialog = new base_dict_select();
            dialog.typecode = args[0];
            if (dialog.ShowDialog() == DialogResult.OK)
                Console.WriteLine(dialog.code + " " + dialog.name);
        }
    }
}
