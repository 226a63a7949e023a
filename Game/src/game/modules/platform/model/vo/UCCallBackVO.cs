using LitJson;
namespace game.modules.platform.model.vo
{
    /// <summary>
    /// 平台返回的登陆结果(UC)
    /// </summary>
    public class UCCallBackVO
    {
        /// <summary>
        /// 状态码  0 成功; 1 失败或取消; 2 退出
        /// </summary>
        public int code;
        /// <summary>
        /// 用户登录sessionid
        /// </summary>
        public JsonData data;
    }
}
