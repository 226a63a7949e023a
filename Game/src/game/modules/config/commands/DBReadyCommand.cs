/*
 * Runs once the config tables are parsed. It copies every language table entry into WLanguage by
 * key, or logs that default texts will be used when the table is missing. It then tells LoginModel
 * the data is ready before completing.
 */
using System.Collections.Generic;
using game.modules.config.models;
using game.modules.config.models.dbvo;
using teltabex.mvc;
using teltabex.vo;
using game.common.vo;
using game.modules.loginModule.models;

namespace game.modules.config.commands
{
    public class DBReadyCommand : WCommand
    {
        public override void execute(object param)
        {
            Dictionary<int, ObjectVO> colls = mvcCharge.fetchModel<CLanguageDBModel>().getCollection();
            if (colls != null)
            {
                foreach (var kv in colls)
                {
                    CLanguageVO vo = (CLanguageVO)kv.Value;
                    WLanguage.addText(vo.key, vo.content);
                }
            }
            else
            {
                NGUIDebug.Log("客户端语言表不存在所有动态文本将使用默认语言文本内容!!!!");
            }
            mvcCharge.fetchModel<LoginModel>().onDBReady();
            base.execute(param);
        }
    }
}
