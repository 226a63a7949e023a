/*
 * Declares the platform channel identifiers as string constants. Most values are lowercase, but
 * APP_STORE, HUI_ZONG_WEB and IOS_YIJIE are mixed case, so any code that writes or matches these
 * values must keep their exact spelling.
 */
namespace game.modules.platform.consts
{
	public class Platform
	{
        //开发测试
        public const string DEV = "dev";

        //超级开发
        public const string SUPER_DEV = "super_dev";

		//uc平台
		public const string UC = "uc";

        //棱镜平台
        public const string LJ = "lj";

        //360平台
        public const string P360 = "p360";

        //易接
        public const string YIJIE = "yijie";

        //安智
        public const string ANZHI = "anzhi";

        //华为
        public const string HUAWEI = "huawei";

        //vivo
        public const string VIVO = "vivo";

        //app store
        public const string APP_STORE = "AppStore";

        //应用宝
        public const string TENCENT = "tencent";

        public const string HUI_ZONG_WEB = "HuiZongWeb";

        //ios易接
        public const string IOS_YIJIE = "iosYiJie";

    }
}
