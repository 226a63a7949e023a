/*
 * Login result holding a success flag and its raw JSON payload.
 */
using LitJson;
namespace game.modules.platform.model.vo
{
    public class LJCallBackVO
    {
        public bool isSuccess;
        public JsonData data;
    }
}
