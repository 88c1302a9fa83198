using System.Windows.Forms;

namespace PririVia
{
    internal static class Program
    {
        // Shows a BarraOro whose value (0 to 100) is the first argument.
        private static void Main(string[] args)
        {
            Form form = new Form();
            form.Controls.Add(new BarraOro { Dock = DockStyle.Top, Value = int.Parse(args[0]) });
            Application.Run(form);
        }
    }
}
