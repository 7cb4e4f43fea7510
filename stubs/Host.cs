// Stand-in for the host program: the start, and the menu object that the page reports to. The host's part and
// no more: it opens the page for one account, points it at the site given as the first argument and runs it.
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public class Host
    {
        public Form Window { get; set; }

        /// <summary>The page reports how many leads it holds.</summary>
        public void UpdateAccountInformation(Account account, string count) => Window.Text = $"{account.Code}: {count} leads";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var host = new Host();
            var page = new FrmOglasiSvet24Si(new Account { Code = "demo", Id = "1" }, host);
            host.Window = page;
            if (args.Length > 0) page.UrlUtama = args[0];
            page.Start();
            Application.Run(page);
            page.Stop();
        }
    }
}
