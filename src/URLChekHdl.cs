using Senparc.Weixin.MP;

namespace WeChatAPIC_DAL
{
    //URL校验处理
    public class URLChekHdl
    {
        //检验来自微信平台的加密签名
        public string[] Chk_EctdSign(string str_Par_URLChkRN, string str_Par_URLChkRS, string str_Par_URLChkSn, string str_Par_URLChkTS)
        {
            #region //检验加密

            string[] str_UCRTp = new string[2];
            // Argument order is signature, timestamp, nonce, token; the parameters arrive in a
            // different order.
            bool bl_CheckChkResult = CheckSignature.Check(str_Par_URLChkSn, str_Par_URLChkTS, str_Par_URLChkRN, WCIAttrHdl.WCIToken);

            if (!bl_CheckChkResult)
            {
                // Index 0 carries the status code: -1 on failure, 1 on success.
                str_UCRTp[0] = "-1";
                str_UCRTp[1] = "检验微信加密签名异常，服务器接入失败！";
            }
            else
            {
                str_UCRTp[0] = "1";
                // On success the echo text is returned unchanged for the platform to confirm
                // access.
                str_UCRTp[1] = str_Par_URLChkRS;
            }

            #endregion //检验加密

            return str_UCRTp;
        }
    }
}
