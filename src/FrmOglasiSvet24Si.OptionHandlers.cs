/*
 * Handles the options button, the list refresh button and the category box. After the settings
 * dialog ends with OK, the session and settings are saved. The browser is torn down and rebuilt
 * only if the filter URLs changed. A category change points the browser at that category's page.
 */
using Obsalin.Core;
using System;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        async private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // This value is taken before the dialog opens so a change can be detected afterwards.
            // With strings, != compares the text.
            var oldfilterUrl = Session.Settings.FilterUrls;

            FrmOglasiSvet24SiSetting settingForm = new FrmOglasiSvet24SiSetting(Session);
            settingForm.Render();
            settingForm.ShowDialog();

            if (settingForm.IsOK)
            {
                // Passing true writes the settings file as well as the session file.
                SaveSession(true);
                var filterUrl = Session.Settings.FilterUrls;

                if (oldfilterUrl != filterUrl)
                {
                    // The old driver is disposed before the browser. A new browser is then set up
                    // and initialised.
                    if (Driver != null) await Driver.DisposeAsync();
                    Browser?.DisposeBrowser();
                    SetupBrowser();

                    await Browser.InitBrowser();
                }
            }

            // The dialog is disposed whether the user chose OK or Cancel.
            settingForm.Dispose();
        }

        async private void BtnRefreshList_Click(object sender, EventArgs e)
        {
            await SetDataList(true);
        }

        async private void Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            int step = 0;
            try
            {
                step = 1;
                Session.Category = Category.Text;
                step = 2;
                var cat = GetCategoryId(Session.Category);

                step = 3;
                var url = UrlUtama + Module1.SERT("⸂", 1155018285) + cat;

                step = 4;
                if (Browser != null)
                {
                    // Stop halts any page that is still loading before the new navigation, which
                    // waits up to 30000 ms.
                    Browser.WebView.Stop();

                    await Browser.NavigateAndWaitAsync(url, 30000);
                }
            }
            catch (Exception ex)
            {
                var message = string.Format(Module1.SERT("", 1060932750), step, ex.Message);
                AddLog(message, Module1.SERT("ᡨᡟᡟᡂᡟ", 560732205), true);
            }
        }
    }
}
