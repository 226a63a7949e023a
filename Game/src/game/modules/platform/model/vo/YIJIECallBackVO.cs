/*
 * Login result for the "yijie" channel; onPlatLogin looks up platformSubId from its channelId.
 */
namespace game.modules.platform.model.vo
{
    public class YIJIECallBackVO
    {
        public bool isSuccess;
        public string UserName;
        public string channelId;
        public string ChannelUserId;
        public string platLoginData;
    }
}
