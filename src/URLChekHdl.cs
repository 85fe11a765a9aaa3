/*
 * Checks a WeChat server access request by validating its signature, timestamp and nonce against
 * the shared token, returning a status and a reply.
 */
using Senparc.Weixin.MP;

namespace WeChatAPIC_DAL
{
    //URL校验处理
    public class URLChekHdl
    {
        //检验来自微信平台的加密签名
        public string[] Chk_EctdSign(string nonce, string echostr, string signature, string timestamp)
        {
            #region //检验加密

            // Slot 0 holds status "1" or "-1"; slot 1 holds the reply text.
            string[] result = new string[2];
            if (!CheckSignature.Check(signature, timestamp, nonce, WCIAttrHdl.WCIToken))
            {
                result[0] = "-1";
                result[1] = "检验微信加密签名异常，服务器接入失败！";
            }
            else
            {
                result[0] = "1";
                result[1] = echostr;
            }

            #endregion //检验加密

            return result;
        }
    }
}
