using Sunny.UI;

namespace Obsalin
{
    /// <summary>The base of the host program's tool pages.</summary>
    public class FrmWithCallBack : UIPage
    {
    }
}
