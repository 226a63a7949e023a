/*
 * Generic channel login result; onPlatLogin stores its UserId and platLoginData as the channel
 * identity.
 */
namespace game.modules.platform.model.vo
{
    /// <summary>
    /// 平台返回的登陆结果(360)
    /// </summary>
    public class PlatformLoginCallBackVO
    {
        public bool isSuccess;
        public string UserName;
        public string UserId;
        public string platLoginData;

    }
}
