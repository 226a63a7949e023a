namespace game.modules.platform.model.vo
{
    /// <summary>
    /// 平台返回的登陆结果(安智)
    /// </summary>
    public class AnZhiCallBackVO
    {
        /// <summary>
        /// 状态
        /// </summary>
        public bool isSuccess;
        /// <summary>
        /// 账号信息
        /// </summary>
        public string UserName;
        /// <summary>
        /// 账号ID
        /// </summary>
        public string UserId;
    }
}
