using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession();
            // Opens again after each OK, so what was saved shows; ends on Cancel or close.
            while (true)
            {
                using (var form = new FrmBelizeAiSetting(session))
                {
                    if (form.ShowDialog() != DialogResult.OK) break;
                }
            }
        }
    }
}
