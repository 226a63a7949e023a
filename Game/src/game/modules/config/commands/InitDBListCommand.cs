/*
 * Parses config tables one per frame. execute shows the loading bar and registers _parseTotal with
 * its param, which must be a Hashtable of table name to raw data. Each frame, one entry is taken
 * out and parsed into the DBModel found by name. When the table is empty, the loader is hidden,
 * the frame callback removed, DBReadyCommand sent and this command completed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using game.common.commands;
using game.modules.config.models;
using teltabex.assistants.manager;
using teltabex.mvc;
using teltabex.vo;

namespace game.modules.config.commands
{
    public class InitDBListCommand : WCommand
    {
        private List<DBModel> m_allDB;

        public InitDBListCommand()
        {
        }
        public override void execute(object param)
        {
            string version = param.ToString();
            m_allDB = new List<DBModel>();

            sendCommand<ShowLoadingCommand>(new LoadingVO(1.0f, 100.0f, "InitDBListCommand", "InitDBListCommand"));
            EnterFrame.Instance.add(_parseTotal, param);
        }
        private void _parseTotal(object objData)
        {
            // The Hashtable passed to execute is consumed, since one entry is removed per frame
            // until it is empty.
            Hashtable originData = (Hashtable)objData;
            if (originData.Count == 0)
            {
                sendCommand<ShowLoadingCommand>(null);
                EnterFrame.Instance.remove(_parseTotal);
                sendCommand<DBReadyCommand>();
                base.execute(null);
                return;
            }

            string fileName = string.Empty;
            object listObj = null;
            foreach (DictionaryEntry value in originData)
            {
                fileName = value.Key.ToString();
                listObj = value.Value;
                break;
            }
            originData.Remove(fileName);

            // Example: the key CChest resolves to game.modules.config.models.CChestDBModel, which
            // fetchModel then returns for parsing.
            string model = "game.modules.config.models." + fileName + "DBModel";
            System.Type dbType = System.Type.GetType(model);
            DBModel dbObj = (DBModel)mvcCharge.fetchModel(dbType);
            dbObj.parse(listObj);

            m_allDB.Add(dbObj);
        }
    }
}
