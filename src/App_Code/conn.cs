using System.Web.UI;

namespace SengGuipin
{
    // 页面基类
    public class conn : Page
    {
    }
}
