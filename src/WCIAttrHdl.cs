/*
 * Holds the token used for WeChat signature checks, exposed read-only to derived and same-assembly
 * code.
 */
namespace WeChatAPIC_DAL
{
    //微信接口参数处理
    public class WCIAttrHdl
    {
        //微信服务器签名Token
        private const string str_WCIToken = "YOUR_WECHAT_TOKEN";

        //微信服务器签名Token
        internal protected static string WCIToken
        {
            get { return str_WCIToken; }
        }
    }
}
