/*
 * Maps a category text to an id by comparing it, branch after branch, with strings that
 * Module1.SERT returns for fixed argument pairs. The first branch whose string equals the text
 * picks the paired id string. A text that matches no branch gives an empty string.
 */
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Sunny.UI;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmOglasiSvet24Si : FrmWithCallBack
    {

        /// <summary>
        /// The == comparison is ordinal and case-sensitive, so a text that differs only in case or
        /// spacing finds no id.
        /// </summary>
        private string GetCategoryId(string Category)
        {
            // This empty default is returned for any text that matches no branch, including a null
            // argument.
            string toReturn = "";

            // The branches run one after another and SERT is called on each comparison, so later
            // categories cost more calls. If two branches yield equal texts, only the earlier one
            // can ever be chosen. The id for a branch is computed only when that branch matches.
            if (Category == Module1.SERT("", 2102594449)) toReturn = Module1.SERT("", 1297296571);
            else if (Category == Module1.SERT("", 1879949230)) toReturn = Module1.SERT("", 1527496347);
            else if (Category == Module1.SERT("", 62452911)) toReturn = Module1.SERT("", 1301693386);
            else if (Category == Module1.SERT("ラトハピデヘバ", 1324167357)) toReturn = Module1.SERT("", 1605071388);
            else if (Category == Module1.SERT("", 200107175)) toReturn = Module1.SERT("꯰꯸꯳\uABFE꯬꯶ꮰꯥ\uABFE꯬\uABFA\uABFD꯱꯶ꮲ꯬꯫꯶꯴꯶", 2026810271);
            else if (Category == Module1.SERT("⨳⨄⨖⨛⨝⩒⩝⩒⨤⨛⨖⨗⨝", 1354115698)) toReturn = Module1.SERT("", 2140902965);
            else if (Category == Module1.SERT("\uE2D7\uE2F0\uE2FD\uE2F6", 468640415)) toReturn = Module1.SERT("ଙ\u0B11ଚଗଅଟ\u0B59ଞଙଔଟ", 437193590);
            else if (Category == Module1.SERT("", 717137979)) toReturn = Module1.SERT("", 1057338743);
            else if (Category == Module1.SERT("", 643359186)) toReturn = Module1.SERT("", 1356851429);
            else if (Category == Module1.SERT("", 1741185503)) toReturn = Module1.SERT("", 973091988);
            else if (Category == Module1.SERT("", 850359816)) toReturn = Module1.SERT("", 1394646415);
            else if (Category == Module1.SERT("孎孯学孥", 1367694090)) toReturn = Module1.SERT("⭧⭯⭤⭩⭻⭡⬧⭬⭭⭤⭧", 320350984);
            else if (Category == Module1.SERT("", 1416856134)) toReturn = Module1.SERT("▭▥▮▣▱▫◭▮▧▲▭▶▣◯▫▬◯▸▦▰▣▴▨▧", 36251074);
            else if (Category == Module1.SERT("᪀ᪧ᪼᪡᪺ᪧ᪥᪶\u1AF3᪺᪽\u1AF3᪦᪠ᪿ᪦᪶᪴", 1183652563)) toReturn = Module1.SERT("", 870282139);
            else if (Category == Module1.SERT("", 1446357213)) toReturn = Module1.SERT("", 271583806);
            else if (Category == Module1.SERT("", 693300348)) toReturn = Module1.SERT("", 528239712);
            else if (Category == Module1.SERT("", 1443608022)) toReturn = Module1.SERT("", 812268363);
            else if (Category == Module1.SERT("", 156041335)) toReturn = Module1.SERT("༝༕༞༓༁༛ཝ༗ༀ༝༆༛༙༓", 1737232242);
            else if (Category == Module1.SERT("", 159857850)) toReturn = Module1.SERT("", 1109089181);
            else if (Category == Module1.SERT("", 1966007491)) toReturn = Module1.SERT("ﭮﭦﭭﭠﭲﭨאַﭲﭱﭮﭳﭵשּׁﭨﭯשּׁﭳﭤﭪﭳﭤﭠﭢﭨﭫﭠ", 979827457);
            else if (Category == Module1.SERT("", 1187401808)) toReturn = Module1.SERT("‗‟—’\u200B‑⁗„‗\u200C‗⁕‑‖⁕–’―”\u200A”", 939794552);
            else if (Category == Module1.SERT("", 1635048531)) toReturn = Module1.SERT("", 2053349633);
            else if (Category == Module1.SERT("", 928546044)) toReturn = Module1.SERT("", 451503593);
            else if (Category == Module1.SERT("", 909359787)) toReturn = Module1.SERT("ॽॵॾॳॡॻऽॵॾॳॡ॰ॻॾॳिॻॼिॽॢॠॷॿॳ", 1250363666);
            else if (Category == Module1.SERT("藏藴藲藯蓡藫藡薠藯藰藲藥藭藡薬薠藩藧藲藡蒍藥", 728794496)) toReturn = Module1.SERT("", 385916473);
            else if (Category == Module1.SERT("", 904615919)) toReturn = Module1.SERT("", 949402245);
            else if (Category == Module1.SERT("", 850122087)) toReturn = Module1.SERT("", 105435185);
            else if (Category == Module1.SERT("", 747392185)) toReturn = Module1.SERT("", 328175708);
            else if (Category == Module1.SERT("პ჻ჼყჸღსძჭ", 2006782088)) toReturn = Module1.SERT("", 194309006);
            else if (Category == Module1.SERT("", 756137932)) toReturn = Module1.SERT("", 445998978);
            else if (Category == Module1.SERT("峸峇峛峄峇峞峆峍岈峘峚峁峄峇巖峆峇峛峜峁", 1886280872)) toReturn = Module1.SERT("", 1910279543);
            else if (Category == Module1.SERT("늶뎢뎽뎢뎧뎪", 164737995)) toReturn = Module1.SERT("㊜㊔㊟㊒㊀㊚㋜㊉㊚㊅㊚㊟㊒", 1641886451);

            // An empty result means the text matched no branch, and callers have to handle that
            // case themselves.
            return toReturn;
        }
    }
}
