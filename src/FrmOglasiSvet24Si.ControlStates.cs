/*
 * Switches the form's controls between the running and idle states of a scrape, and holds small
 * helpers around that switch. RestoreControlStates locks the options and resumes GetDetail when
 * the saved session's LastProcess equals a fixed code. It also shows progress, turns the start
 * button into a stop button and starts the save timers. ShowIdleState undoes those settings,
 * stamps the update time and saves the session. ApplyUrlFilter passes the session's filter list to
 * the browser, and the FixedText methods return constant strings.
 */
using Sunny.UI;
using System;
using System.Linq;
using System.Timers;
using AngleSharp;
using Microsoft.Web.WebView2.Core;
namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {
        #region Declarations


        #endregion

        #region Method

        /// <summary>
        /// Resumes only a session whose LastProcess equals the string SERT returns for FixedText21.
        /// For any other session the only change is that BtnContinue is hidden.
        /// </summary>
        void RestoreControlStates()
        {
            BtnContinue.Visible = false;
            if (Session.LastProcess == Module1.SERT(FixedText21(), 131243407))
            {
                // The chained assignment sets every listed Enabled to false, so the options cannot
                // change while GetDetail reads the session.
                Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
                // IsProcessing has to be true before GetDetail starts, because GetDetail returns
                // at its first check when it is false.
                Progres.Visible = Session.IsProcessing = Session.IsStopScroll = true;
                BtnExportToExcel.Visible = false;
                BtnProses.Text = BaseConfig<ButtonTextConfig>.Current.Stop;
                // The save timers run only during processing, and ShowIdleState turns both off
                // again.
                BtnProses.Enabled = timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;
                // GetDetail is async void, so this call returns at its first await. Its errors are
                // logged inside GetDetail and do not reach this method.
                GetDetail();
            }
        }
        void StopWaiting()
        {
            // The timer is stopped first and the indicator is hidden after it.
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        void ApplyUrlFilter()
        {
            // When FilterUrls is null or empty, no filter is added and the browser blocks nothing.
            if (!string.IsNullOrEmpty(Session.Settings.FilterUrls))
            {
                // StringSplitOptions.None keeps empty pieces, so doubled or trailing separators
                // produce empty filter strings that are still passed to the browser.
                string[] filters = Session.Settings.FilterUrls.Split(Module1.SERT("\uF6C2", 1250162366), StringSplitOptions.None);
                // The All context applies each pattern to every resource type, and InitFilterUrl
                // cancels every request that matches. This needs CoreWebView2 to be ready, because
                // InitFilterUrl calls it directly.
                Browser.InitFilterUrl(filters, CoreWebView2WebResourceContext.All);
            }
        }

        /// <summary>
        /// Returns the form to its start state once a run ends or is stopped. The stop flags are
        /// set before the controls are unlocked, and the session is saved with the current UTC time
        /// as its last update.
        /// </summary>
        void ShowIdleState()
        {
            // IsStopScroll is set and IsProcessing is cleared, which is the reverse of
            // RestoreControlStates. GetDetail's loop checks IsProcessing and ends at its next
            // check.
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            // This unlocks BtnAddList and BtnRefreshList as well, neither of which
            // RestoreControlStates changes.
            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnAddList.Enabled = BtnRefreshList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<ButtonTextConfig>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // The export button shows only when at least one lead has been collected; with 0
            // results it stays hidden.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            // Both save timers stop here, matching RestoreControlStates, which starts them.
            timerSaveSetting.Enabled = timerSaveToDb.Enabled = false;
            Session.LastUpdate = DateTime.UtcNow;
            // This is the same SaveSession(false) call that GetDetail makes after each added lead.
            SaveSession(false);
        }

        void AdvanceProgress()
        {
            // GetDetail sets Progres.Maximum to the number of targets, so one step per target
            // fills the bar.
            Progres.Value++;
        }

        /// <summary>
        /// Each FixedText method is static and returns a constant string, so it can be called
        /// without a form instance.
        /// </summary>
        public static string FixedText01() => "g74d02dd3612dc26690d074e7eecfd33";
        public static string FixedText02() => "b68d758de7c96e40d14685bfa13a0704";
        public static string FixedText03() => "gdg65d38aa0g007859622f2e6g029071";
        public static string FixedText04() => "g9a46f0c66c394c4g7200055173fb211";
        public static string FixedText05() => "g7164eb3fbe5g67ffe5f944e12448536";
        public static string FixedText06() => "e348ad236df320c278c2e4ca02d261d7";
        public static string FixedText07() => "b9603a39321a4c9e1eb68876e14173eb";
        public static string FixedText08() => "gcb3b79egg7869a6e09ab55cfbcga451";
        public static string FixedText09() => "g87c7bd9dd9gc228cacc37g10f63d302";
        public static string FixedText10() => "gad26788b9a7a4f503dgg87g6f0763f3";
        public static string FixedText11() => "g00da2094cgb0e2effgeg6c4738f927b";
        public static string FixedText12() => "ga4159ce265d1b8g5c4gegfc238409e9";
        public static string FixedText13() => "g572219ecb74c2c8fa2f64f2218a7fff";
        public static string FixedText14() => "c00cdf3d733703286b13da204f684111";
        public static string FixedText15() => "e49abc198f4a62a01b9de76af7fa18d1";
        public static string FixedText16() => "g8933c31ef6ca36g904e8g3fbe214316";
        public static string FixedText17() => "g8b6g6deed2e7b8d803a741fbge67773";
        public static string FixedText18() => "g1cc66eg8c850bbggba9ded9c01e2ccd";
        public static string FixedText19() => "ea5c1cdfc1491ca46563727081499379";
        public static string FixedText20() => "bc8ef9cfe34a8c75dda27f50e0032746";
        /// <summary>
        /// RestoreControlStates passes this value to SERT, so changing it changes which saved
        /// LastProcess counts as resumable.
        /// </summary>
        public static string FixedText21() => "g812920d3c831dg2611780924f4gc44g";
        public static string FixedText22() => "ga68cg83230b277a2b54582ecf90ag0c";
        public static string FixedText23() => "g44fc2ea93g5a0341b71g7545g0g031f";
        public static string FixedText24() => "g23cc08ge3d30240fgbf8645d22ea644";
        public static string FixedText25() => "ffa4edba428b2d280c85914b3c0c1996";
        public static string FixedText26() => "e8b609b3e45082d8a7ea21e9de6f8fce";
        public static string FixedText27() => "gee42bf1e461ef7gfg7aad4d82eee271";
        public static string FixedText28() => "dcc46c2f3daa6765d5a933662e0c819e";
        public static string FixedText29() => "c8b6bf50554625cb6e5a96d2fb44a17e";
        public static string FixedText30() => "g3c33e7dc0654486c330c4f00088c0e3";
        public static string FixedText31() => "gc09acba017gbe2gef8ag4db5ce72ccd";
        public static string FixedText32() => "b0158db03f67222e7f0fe707e7913dba";
        public static string FixedText33() => "f2948db223add23cfef4c8d294e103c6";
        public static string FixedText34() => "f3e419b302c84346e28d5212c7174b1f";
        public static string FixedText35() => "g624d3194364cee3gbc2c7cg9ed6474e";
        public static string FixedText36() => "a68dc0da7e123371197d5c0acc51f151";
        public static string FixedText37() => "f77734b16fbe78ea4e9e3edd1a014538";
        public static string FixedText38() => "g02g2dgd77bga2611g502b501e157b1g";
        public static string FixedText39() => "gg7bd96a31c4g2e10203af011fab16gc";
        public static string FixedText40() => "g41g0e713527f41b01bbf253fg2cc75f";
        public static string FixedText41() => "ededd47d1f8f3f931c1a9c3674ffbffd";
        public static string FixedText42() => "gb695d931a7d1g9247fd9e4fb057f62f";
        public static string FixedText43() => "ff515e43223a09d28f2801a08c3269a0";
        public static string FixedText44() => "g8d100d134686dc8fg20b0cf2ba46ef3";
        public static string FixedText45() => "dc69487dc02d6447675fd86b1fd16277";
        public static string FixedText46() => "gg773151eedce1c5e4b54gc0a178d08f";
        public static string FixedText47() => "a0cc254adb3786830eaf21c71383c955";
        public static string FixedText48() => "b2b5105ca4cdc2c399a85e8352f0cfc4";
        public static string FixedText49() => "g5565896daa5b678dg155e68e5g59bb1";
        public static string FixedText50() => "a80483c1bf78647c6312425825375602";
        public static string FixedText51() => "g1ca2963bf7a3b6c0a5867abdc60c0e3";
        public static string FixedText52() => "g774ddbfb38877776d08g89cf4a84g9e";
        public static string FixedText53() => "e852d72ebf4e147486ac56be05ea564c";
        public static string FixedText54() => "f3c637adfb013b1ce513975304570cc8";
        public static string FixedText55() => "gb0aa326b3d03c57c8db7d5405f4c8a8";
        public static string FixedText56() => "gd147bfd798a7ef488b4faf184e567e4";
        public static string FixedText57() => "ge065e4805247f5a4c71ec63c01bd6ed";
        public static string FixedText58() => "g88g6dg3466c51a1a1ff6afe2bcgag0f";
        public static string FixedText59() => "gc0gc66f2b0adae1885158a164a6bf0e";
        public static string FixedText60() => "f2a5504b2c46f28898522e00d4de9c2b";
        public static string FixedText61() => "bc21337ea5a70b43a0c3dde93d9ffc24";
        public static string FixedText62() => "gcae5808d5a51fe97gf5d6b9ge7558b5";
        public static string FixedText63() => "ba25595db144a3b5632f0faf66a53860";
        public static string FixedText64() => "g1680gc98g95g8992ad94eg433e34818";
        public static string FixedText65() => "g1d4ea50cef1758a043d9755ddd7958f";
        public static string FixedText66() => "g37a255ed813268b70eg611111a27ed5";
        public static string FixedText67() => "b641d1e30ad9b97bc227dee903631c6b";
        public static string FixedText68() => "g2eefe26b35gf5e80a4f4e3330df568d";
        public static string FixedText69() => "c35106f66f0ce5eae00bfc05308cc47a";
        public static string FixedText70() => "de01688f6b3dab3ca3b9faa7820e9919";
        public static string FixedText71() => "f451e9bcead346b9407f2f6bd3c83338";
        public static string FixedText72() => "d8baf24d3379d96e09759898df9db030";
        public static string FixedText73() => "ddeab6ed2135463155dcad00d963d1c5";
        public static string FixedText74() => "b5c9fe538e2eb5bd1c3dc6a5d630b1d3";
        public static string FixedText75() => "gde3gebg38174c2g433b2c26ga360b70";
        public static string FixedText76() => "gaea374g0243a5cb28895f1f78780ab5";
        public static string FixedText77() => "b37e89bbeb1e4c7eb3f90ae7797afe21";
        public static string FixedText78() => "e03e8c7dbca3099bc0f4156dafffdda2";
        public static string FixedText79() => "ec88a63618327be102b7a37cdcacd113";
        public static string FixedText80() => "g53d9e7ea1g697a2a94e2a3c9ga9f9ac";
        public static string FixedText81() => "cfeb7d626bd7e8d635e642848f70e58d";
        public static string FixedText82() => "g9c446542d6e3a4937a4de775f70dbb9";
        public static string FixedText83() => "ed6e1ad3cb201288a56542d5d7b4586a";
        public static string FixedText84() => "g7789c3d9784d4476ade3dga0a79ga48";
        public static string FixedText85() => "gc4f14f35b3ca1a5911gfg1b2c9266bf";
        public static string FixedText86() => "gc89e13d1cdfd5f9gcc08c2c42da8a2f";
        public static string FixedText87() => "c1d26d1f31965644865b339f2a0bfae3";
        public static string FixedText88() => "cb0401c10476844f75af5359944db60b";
        public static string FixedText89() => "gf1gc465cd2d9146e74g5cbaaea7a436";
        public static string FixedText90() => "afe3539d762684e32851337fa8a4a282";
        public static string FixedText91() => "gae7c879637c0a4bfb50ggfbf08gc6d5";
        public static string FixedText92() => "gdd3a5bada666ed6756b9d71e3b9b45e";
        public static string FixedText93() => "g1f8f76efdaddgca173d93caag411cd3";
        public static string FixedText94() => "g77feg6cfa7dc7fg2a6egbc65a32e1d1";
        public static string FixedText95() => "gegb43366478775399e6g0950fa0gb6a";
        public static string FixedText96() => "ga4f04470dfa0ec8d6ee1d2440f97a33";

        #endregion

    }
}
