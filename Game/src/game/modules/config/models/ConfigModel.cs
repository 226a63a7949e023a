/*
 * Loads the remote startup config JSON, rejects clients older than the required major.minor
 * version, picks the server list, sets socket lock-screen commands and then sends StartupCommand.
 * loadDBConfig then gets the config-table DB from a local cache file or by download and decodes it
 * on background threads. A per-frame poller watches m_isDbReady and m_strDBError, then sends
 * DBReadyCommand or shows an alert. Each table key is routed by reflection to the matching
 * "…DBModel" class in this namespace. The remaining getters read per-bundle-id app settings and
 * URLs from the stored config, so they need _onInitConfigLoaded to have run first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using teltabex.mvc;
using System.Text;
using System.Text.RegularExpressions;
using game.service.http;
using game.common;
using game.common.consts;
using System.Threading;
using ComponentAce.Compression.Libs.zlib;
using teltabex.vo;
using game.service.socket;
using teltabex.assistants.ui;
using game.common.utils;
using game.common.commands;
using teltabex.assistants.manager;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using game.modules.platform.model;
using game.modules.config.models;
using game.modules.config.commands;
using System;

namespace game.modules.config.models {
    public class ConfigModel : WModel {


        public string host;
        public string port;
        private string m_strUrlCfg;
        /// <summary>
        /// Client version, compared by major.minor against versionNeed. It also builds the
        /// "v"+version keys for notices and themes and is matched exactly against each server's
        /// forced_by_version.
        /// </summary>
        private string m_currentVersion = "1.7.0";

        public string currentVersion {
            get {
                return m_currentVersion;
            }
            set {
                m_currentVersion = value;
                NGUIDebug.Log("设置当前游戏的版本号:" , value);
            }
        }

        /// <summary>
        /// Written by the decoding threads and read each frame by _checkDBEncodingOrReading.
        /// loadDBConfig resets it so a new load cannot finish at once.
        /// </summary>
        private bool m_isDbReady = false;
        /// <summary>
        /// Worker thread for the current DB load; the poller kills it and clears it when loading
        /// ends either way.
        /// </summary>
        private Thread m_threadDecodeDB;
        private Dictionary<string, ArrayList> m_dicServers;

        /// <summary>
        /// DB download URL, which also serves as the cache file name once escaped, so each distinct
        /// URL gets its own cache file.
        /// </summary>
        private string m_strDbUrl;
        private string m_strDBJson;
        private string m_strFilePath;
        /// <summary>
        /// Non-null means a load step failed. Background code sets it, and the poller reports it on
        /// the main thread; each load clears it first.
        /// </summary>
        private string m_strDBError;

        /**需要的最小版本号**/
        public string versionNeed;
        /**公告内容**/
        public Hashtable noticeContent;

        /// <summary>
        /// Parsed startup config; the getters below read it, so they must not run before
        /// _onInitConfigLoaded stores it.
        /// </summary>
        private Hashtable m_configJson;
        /// <summary>
        /// Servers valid for this client, filtered and sorted by _getServers, and iterated by
        /// getValidSevers and getDefaultServer.
        /// </summary>
        private ArrayList m_arServers4CurrentVersion;
        /// <summary>
        /// Timing log appended by the loading threads and printed by the poller.
        /// </summary>
        private string m_strLog = string.Empty;

        /**所有服务器列表**/
        public ArrayList servers;

        /// <summary>
        /// The cache extension follows _USE_JSON_DB. With true, the cache holds the raw JSON text.
        /// With false, it holds a BinaryFormatter-serialized List&lt;DBModel&gt;.
        /// </summary>
        private static string _DB_EXT_JSON = ".wj";
        private static string _DB_EXT_SER = ".ws";
        private bool _USE_JSON_DB = true;
        

        /// <summary>
        /// The cache directory is created here, before any load tries to read or write a cache
        /// file.
        /// </summary>
        protected override void _initModel() {
            base._initModel();
            _initFilePath();
            _initSoundSetting();
        }

        /**初始化声音设置可以在这里**/
        private void _initSoundSetting() {
            // GetInt gives 0 for a missing key, so sound starts unmuted; only a stored 1 mutes.
            int mSE = PlayerPrefs.GetInt("muteSE");
            int mBGM = PlayerPrefs.GetInt("muteBGM");

            SE.muteBGM = mBGM == 1;
            SE.muteSE = mSE == 1;

        }



        private void _initFilePath() {
            // Cache directory under the persistent data path, created on first run so later
            // FileStream writes into it have a folder.
            m_strFilePath = Application.persistentDataPath + "/xxtl/";
            if (!Directory.Exists(m_strFilePath)) {
                Directory.CreateDirectory(m_strFilePath);
            }
        }

        //Copies all the data from one stream into another.
        public void CopyStream(System.IO.Stream input, System.IO.Stream output) {
            // Copies in 2000-byte chunks until Read returns 0. The final Flush pushes any buffered
            // output into the target before the caller reads it.
            byte[] buffer = new byte[2000];
            int len;
            while ((len = input.Read(buffer, 0, 2000)) > 0) {
                output.Write(buffer, 0, len);
            }
            output.Flush();
        }


        #region 配置表请求，读取及解析
        //1 加载配置，由loadinggame调起
        public void loadInitConfig() {

            // The platform model supplies the config URL, and the JSON response is delivered to
            // _onInitConfigLoaded.
            m_strUrlCfg = mvcCharge.fetchModel<PlatformModel>().getPlatConfigUrl();
            HTTPSevice.Instance.loadData(m_strUrlCfg, HTTPSevice.DataType.JSON, _onInitConfigLoaded, "cover", true, 3);
        }

        //2 收到loadInitConfig配置 收到初始化配置文件后 调起去下载strDBUrl的DB文件
        private void _onInitConfigLoaded(object objData) {
            // The config payload must arrive as a Hashtable.
            m_configJson = (Hashtable)objData;

            //1 关于版本信息
            versionNeed = m_configJson["version"] + string.Empty;
            noticeContent = (Hashtable)m_configJson["notice"];

            string[] vs = versionNeed.Split('.');
            string[] vCurrent = currentVersion.Split('.');

            // Major and minor are compared as numbers, major first, so "1.10" is newer than
            // "1.7"; a version with fewer than two parts throws here.
            int vNeed = int.Parse(vs[0]);
            int vcurrent = int.Parse(vCurrent[0]);
            int vNeedMinor = int.Parse(vs[1]);
            int vcurrentMinor = int.Parse(vCurrent[1]);

            // The patch part is ignored. With current "1.7.0", a need of "1.8" or "2.0" blocks,
            // while "1.7.9" or "1.6.5" passes. When blocked, the method returns here, so servers,
            // lock commands and StartupCommand are never set up.
            if (vcurrent < vNeed || (vcurrent == vNeed && vcurrentMinor < vNeedMinor))//需要重装游戏
            {
                string alertStr = "亲爱的玩家，您当前游戏版本号{0}过低，无法继续游戏，请重新下载安装游戏";
                alertStr = WLanguage.getText(alertStr, "(" + currentVersion + "-" + versionNeed + ")");
                // The only way forward from the alert is _onDecideUpdate, which opens the update
                // page.
                MsgBox.alert(alertStr, string.Empty, _onDecideUpdate);
                return;
            }

            //各应用基础设置
            PlatformModel platform = mvcCharge.fetchModel<PlatformModel>();
            string bdID = platform.IOSBundleId;
            // The key comes from the "apps" entry for this bundle id; it is null when there is no
            // such entry.
            platform.IOSKey = getAppKey(bdID);


            //2 获取 服务器列表
            servers = (ArrayList)m_configJson["servers"];
            _getServers();

            //3 锁屏协议设置
            Hashtable ht = (Hashtable)m_configJson["lockByCmds"];
            // lockByCmds must be present with an "enabled" value. When it is 1, each listed
            // command id is parsed as an int and registered with the socket service.
            if (int.Parse(ht["enabled"].ToString()) == 1) {
                SocketService.Instance.isLockScreenByCmds = true;
                ArrayList arCmds = (ArrayList)ht["cmds"];
                for (int i = 0; i < arCmds.Count; i++) {
                    SocketService.Instance.addLockScreenCmd(int.Parse(arCmds[i] + string.Empty));
                }
            }
            else {
                SocketService.Instance.isLockScreenByCmds = false;
            }


            //4 去请求配置表DB配置，DB里包含的各种数据配置
            sendCommand<StartupCommand>();



        }

        /**建议更新**/
        private void _onDecideUpdate(int button, object objParams) {
            // The pressed button is ignored; the browser opens only when the apps entry for this
            // bundle id exists.
            string bdId = mvcCharge.fetchModel<PlatformModel>().IOSBundleId;
            string updateUrl = getUpdateUrl(bdId);
            if (updateUrl != null) {
                Application.OpenURL(updateUrl);
            }
        }

        private string _getLocalDBExt() {
            if (_USE_JSON_DB) {
                return _DB_EXT_JSON;
            }
            return _DB_EXT_SER;
        }
        /// <summary>
        /// objServer["db"] is the DB URL. bNeverLocal true skips the cache and always downloads;
        /// otherwise an existing cache file for the same URL is read instead.
        /// </summary>
        public void loadDBConfig(Hashtable objServer, bool bNeverLocal) {
            NGUIDebug.Log("ConfigModel  loadDBConfig 拉取数据表配置文件" , DateTime.Now);
            m_strDbUrl = objServer["db"] + string.Empty;
            m_isDbReady = false;
            // This must match the path built in _decodeJsonDB, or a freshly written cache would
            // never be found.
            string localFilePath = m_strFilePath + "/" + WWW.EscapeURL(m_strDbUrl) + _getLocalDBExt();


            //先读取完全的json文件或者按照下面这种方式拆分存储在本地的子文件并读取
            if (!bNeverLocal && File.Exists(localFilePath)) {
                NGUIDebug.Log("ConfigModel . loadDBConfig 直接取用本地数据");
                sendCommand<ShowLoadingCommand>(new LoadingVO(1, 100, "readLocalDBConfig", "读取本地配置缓存"));
                _startReadLocalDB(localFilePath);
            }
            else {

                NGUIDebug.Log("ConfigModel . loadDBConfig 本地未存在或者bNeverLocal=" + bNeverLocal + "，去服务器上拉取");
                // The download arrives as zlib-compressed bytes in _onDBLoaded.
                HTTPSevice.Instance.loadData(m_strDbUrl, HTTPSevice.DataType.BIN, _onDBLoaded, null, true, 3);
                sendCommand<ShowLoadingCommand>(new LoadingVO(1, 100, "loadDBConfig", "loadDBConfig"));
            }
        }
        private void _startReadLocalDB(string strDbFile) {
            m_strDBError = null;
            // The poller is registered before the thread starts, so completion or failure at any
            // time is observed.
            EnterFrame.Instance.add(_checkDBEncodingOrReading);

            m_threadDecodeDB = new Thread(_readLocalDB);
            m_threadDecodeDB.Start(strDbFile);
        }

        private Hashtable m_hashTablesLeft;
        /// <summary>
        /// Runs on its own thread. The JSON branch splits the cached text into table pieces and
        /// hands batches to the thread pool; readiness is set later by the last batch. The binary
        /// branch deserializes every model at once, adds each to mvcCharge and marks ready itself.
        /// </summary>
        private void _readLocalDB(object obj) {
            try {
                if (_USE_JSON_DB) {
                    m_strLog += "\n开始读取本地文件:" + DateTime.Now;
                    string localFilePath = obj.ToString();

                    FileStream fs = new FileStream(localFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    byte[] buf = new byte[fs.Length];
                    fs.Read(buf, 0, buf.Length);
                    fs.Close();


                    string strDataJson = System.Text.Encoding.UTF8.GetString(buf);



                    m_strLog += "\n开始拆分json:" + DateTime.Now;
                    // The split relies on each top-level table ending in "}}," in the text. For
                    // '{"A":{"1":{..}},"B":{"1":{..}},"C":{"1":{..}}}' it yields three pieces, and
                    // that count is taken as the number of tables still to decode.
                    string[] arTables = Regex.Split(strDataJson, "}},");
                    int tableLen = arTables.Length;
                    m_strLog += "\n拆分结束，出来的表总数:" + tableLen + ", " + DateTime.Now;

                    m_hashTablesLeft = new Hashtable();
                    m_hashTablesLeft.Add("counts", tableLen);

                    arTables[0] += "}},";
                    string strMerge = arTables[0];
                    // batCnts comes from the startup config. As a float divisor of zero, i %
                    // batCnts is NaN and never 0, so everything goes into one final batch.
                    float batCnts = float.Parse(m_configJson["batCnts"] + string.Empty);
                    for (int i = 1; i < tableLen - 1; i++) {


                        // Batches are rebuilt as standalone JSON objects. With batCnts 2 and
                        // pieces p0..p4, i=2 closes {p0,p1,p2} with "}}}", and the next batch
                        // opens with "{". p3 is appended with "}},", and p4 already ends in "}}}",
                        // giving batches of 3 and 2.
                        if (i % batCnts == 0) {
                            arTables[i] = arTables[i] + "}}}";
                            strMerge += arTables[i];
                            _decodeSubJsonTable(strMerge);
                            strMerge = "{";
                        }
                        else {
                            arTables[i] = arTables[i] + "}},";
                            strMerge += arTables[i];
                        }

                    }
                    // The last piece keeps the file's own closing braces, so it completes the
                    // final batch without extra suffix.
                    strMerge += arTables[tableLen - 1];
                    _decodeSubJsonTable(strMerge);

                    m_strLog += "\n结束全部json拼接成表组:" + DateTime.Now;
                }
                else { // 二进制
                    m_strLog += "\n开始读取文件:" + DateTime.Now;
                    string localFilePath = obj.ToString();
                    FileStream fs = new FileStream(localFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);

                    BinaryFormatter bfrmter = new BinaryFormatter();


                    m_strLog += "\n开始反序列化:" + DateTime.Now;
                    // The stream must hold a List<DBModel>; each restored model is handed to
                    // mvcCharge.addModel.
                    List<DBModel> lst = bfrmter.Deserialize(fs) as List<DBModel>;
                    fs.Close();
                    foreach (DBModel dbm in lst) {
                        mvcCharge.addModel(dbm);
                    }
                    m_strLog += "\n完成反序列化:" + DateTime.Now;

                    m_isDbReady = true;

                }
            }
            catch (Exception e) {
                // Any exception becomes m_strDBError, which the poller reports on the main thread.
                Debug.LogError(e);
                m_strDBError = "读取本地存储的json文件并转为DBModel出错了:" + e.Message;
            }
        }

        /// <summary>
        /// Each batch is decoded concurrently on a pool thread.
        /// </summary>
        private void _decodeSubJsonTable(string p) {
            ThreadPool.QueueUserWorkItem(_doDecodeSubJsonTable, p);
        }

        private void _doDecodeSubJsonTable(object objPara) {
            m_strLog += "\n开始解析json:" + DateTime.Now;
            string strJSON = (string)objPara;
            object objData = null;

            try {
                objData = WJson.jsonDecode(strJSON);
            }
            catch (Exception e) {
                m_strDBError = " WJson.jsonDecode ：error:" + e.Message;
            }


            m_strLog += "\n开始将json转为DBModel:" + DateTime.Now;
            Hashtable _h = (Hashtable)objData;

            int tableReadedCount = 0;

            foreach (DictionaryEntry de in _h) {
                // Counted before the type lookup, so tables with no matching class still reduce
                // the remaining count and the total can reach zero.
                tableReadedCount++;
                // Key "Cbuff" maps to game.modules.config.models.CbuffDBModel; keys without a
                // class are only logged.
                string clzName = "game.modules.config.models." + de.Key + "DBModel";
                Type type = Type.GetType(clzName);
                if (type == null) {
                    m_strLog += "\n尚未使用的表:" + clzName;
                }
                else {
                    // The instance mvcCharge.fetchModel returns for that type parses this table's
                    // value.
                    DBModel dbModel = (DBModel)(mvcCharge.fetchModel(type));
                    dbModel.parse(de.Value);
                }
            }
            m_strLog += "\n完成json转DBModel:" + DateTime.Now;

            // The lock makes the read-subtract-write of the remaining count atomic across pool
            // threads. The batch that brings it to zero or below sets m_isDbReady.
            lock (m_hashTablesLeft) {
                int tLen = (int)m_hashTablesLeft["counts"];
                tLen -= tableReadedCount;
                if (tLen <= 0) {
                    m_hashTablesLeft = null;
                    m_isDbReady = true;
                }
                else {
                    m_hashTablesLeft["counts"] = tLen;
                }
            }


        }

        #region 拉取DBModel
        private void _onDBLoaded(object objData) {
            NGUIDebug.Log("远程加载数据配置db完成" , DateTime.Now);
            m_strDBError = null;
            // Same polling setup as the local-cache path, but the thread decodes the downloaded
            // bytes instead.
            EnterFrame.Instance.add(_checkDBEncodingOrReading);

            m_threadDecodeDB = new Thread(_decodeDB);
            m_threadDecodeDB.Start(objData);
        }

        /// <summary>
        /// Called every frame. Readiness is checked before errors. On either outcome the worker is
        /// killed and the poller unregisters. Only readiness sends DBReadyCommand; an error shows
        /// an alert and leaves loading stopped. The accumulated log is printed on every call.
        /// </summary>
        private void _checkDBEncodingOrReading(object objParam) {
            if (m_isDbReady) {
                NGUIDebug.Log("db解析过程日志:\n" , m_strLog);
                Utils.killThread(m_threadDecodeDB);
                m_threadDecodeDB = null;
                EnterFrame.Instance.remove(_checkDBEncodingOrReading);

                NGUIDebug.Log("DB的json文件解析完毕:" , DateTime.Now);
                sendCommand<DBReadyCommand>();

            }
            else if (m_strDBError != null) {
                NGUIDebug.Log(m_strDBError);
                MsgBox.alert(m_strDBError, WLanguage.getText("请联系客服"));
                Utils.killThread(m_threadDecodeDB);
                m_threadDecodeDB = null;
                EnterFrame.Instance.remove(_checkDBEncodingOrReading);
            }
            NGUIDebug.Log(m_strLog);
        }

        /// <summary>
        /// Two stages with separate error messages: decompress to UTF-8 JSON, then parse, register
        /// and cache it through _decodeJsonDB.
        /// </summary>
        private void _decodeDB(System.Object objData) {
            string strJson;
            try {
                m_strLog += "\n开始解析解压缩zip文件:" + DateTime.Now;
                byte[] buf = (byte[])objData;
                byte[] decompressed = null;

                MemoryStream compressedStream = new MemoryStream(buf);
                MemoryStream bos = new MemoryStream();
                // Wrapped without a compression level, zo inflates the compressed bytes written
                // into it and writes the result into bos.
                ZOutputStream zo = new ZOutputStream(bos);
                compressedStream.Position = 0;

                try {
                    CopyStream(compressedStream, zo);
                    // The array is taken inside the try, before finally closes the streams.
                    decompressed = bos.ToArray();
                }
                finally {
                    zo.Close();
                    bos.Close();
                    compressedStream.Close();
                }
                strJson = Encoding.UTF8.GetString(decompressed);
            }
            catch (Exception e) {
                m_strDBError = "解压缩DBbin或者写入解压缩后的文件到本地出错:" + e.Message;
                return;
            }


            try {
                _decodeJsonDB(strJson);
            }
            catch (Exception e) {
                m_strDBError = "解析DBJSon出错:" + e.Message;
            }
        }

        /// <summary>
        /// Parses the whole JSON on the calling thread, feeds each known table to its DBModel, then
        /// writes the cache file. Readiness is set only after the write succeeds, so a write
        /// failure reaches m_strDBError through _decodeDB's catch.
        /// </summary>
        private void _decodeJsonDB(string strJson) {
            m_strLog += "\n开始解析json:" + DateTime.Now;
            object objData = WJson.jsonDecode(strJson);
            Hashtable _h = (Hashtable)objData;

            m_strLog += "\n结束解析json,开始解析配置表们:" + _h.Count + "  " + DateTime.Now;
            List<DBModel> lst = new List<DBModel>();

            foreach (DictionaryEntry de in _h) {

                string clzName = "game.modules.config.models." + de.Key + "DBModel";
                Type type = Type.GetType(clzName);
                if (type == null) {
                    m_strLog += "\n尚未使用到的表:" + clzName;
                }
                else {
                    DBModel dbModel = (DBModel)(mvcCharge.fetchModel(type));
                    dbModel.parse(de.Value);
                    lst.Add(dbModel);
                }
            }

            // 将初始化数据表文件写入本地

            if (_USE_JSON_DB) {
                m_strLog += "\n完成配置表的解析,并开始将json数据表写入到本地:" + DateTime.Now;

                string localFilePath = m_strFilePath + "/" + WWW.EscapeURL(m_strDbUrl) + _getLocalDBExt();

                // FileMode.Create overwrites any older cache for this URL.
                FileStream fs = new FileStream(localFilePath, FileMode.Create);
                byte[] buf = Encoding.UTF8.GetBytes(strJson);
                fs.Write(buf, 0, buf.Length);
                fs.Flush();
                fs.Close();

                m_strLog += "\n将json数据写入本地完成:" + DateTime.Now;

            }
            else {

                m_strLog += "\n完成配置表的解析,并开始序列化数据表写入到本地:" + DateTime.Now;


                string localFilePath = m_strFilePath + "/" + WWW.EscapeURL(m_strDbUrl) + _getLocalDBExt();

                FileStream fs = new FileStream(localFilePath, FileMode.Create);

                BinaryFormatter bfrmter = new BinaryFormatter();
                bfrmter.Serialize(fs, lst);
                fs.Close();

                m_strLog += "\n序列化完成并写入到本地完成:" + DateTime.Now;
            }
            m_isDbReady = true;
        }

        #endregion

        #endregion

        /// <summary>
        /// Servers whose forced_by_version equals currentVersion are used exclusively when any
        /// exist. Otherwise only servers with a forced version shorter than three characters (a
        /// missing one becomes "") are used. With current "1.7.0", a server forced to "1.6.0" is
        /// excluded either way.
        /// </summary>
        private void _getServers() {
            ArrayList arNew = new ArrayList();
            ArrayList arGeneral = new ArrayList();
            foreach (Hashtable objSer in servers) {
                string forcedVersion = objSer["forced_by_version"] + string.Empty;
                if (forcedVersion == currentVersion) {
                    arNew.Add(objSer);
                }
                else if (forcedVersion == null || forcedVersion.Length < 3) {
                    arGeneral.Add(objSer);
                }
            }
            if (arNew.Count > 0) {
                m_arServers4CurrentVersion = arNew;


            }
            else {
                m_arServers4CurrentVersion = arGeneral;

            }
            // The result is sorted by descending id.
            m_arServers4CurrentVersion.Sort(new SortServer());
        }

        public ArrayList getAllGates() {
            return (ArrayList)m_configJson["gates"];
        }

        /// <summary>
        /// 按照当前服务器列表序列 获取当前指定的游戏服务器列表
        /// </summary>
        public ArrayList getValidSevers(int s, int e) {
            // s == 0 and e == 0 selects open servers whose escaped name exists as a PlayerPrefs
            // key. Otherwise it selects open servers with ids in [s, e] inclusive. For s=1, e=3
            // over ids 5,3,2,1, it yields 3,2,1, keeping the descending order.
            ArrayList ar = new ArrayList();

            bool bTest = (s == 0 && e == 0);
            foreach (Hashtable objSer in m_arServers4CurrentVersion) {
                int index = int.Parse(objSer["id"] + string.Empty);
                if (!((index >= s && index <= e) || bTest))//不在范围内，且不是测试服务器
                    continue;

                if (!_isServerOpen(objSer))
                    continue;

                if (bTest) {
                    string code = WWW.EscapeURL(objSer["name"] + string.Empty);
                    bool bHas = PlayerPrefs.HasKey(code);
                    if (bHas) {
                        ar.Add(objSer);
                    }
                }
                else {
                    ar.Add(objSer);
                }
            }
            return ar;
        }

        private bool _isServerOpen(Hashtable objSer) 
        {

            //服务器开启时间
            DateTime _open_time = DateTime.Parse(objSer["openTime"] + string.Empty);
            // openTime must parse, or DateTime.Parse throws. The value is converted to UTC for
            // comparison with UtcNow, and a server counts as open from that exact instant on.
            _open_time = _open_time.ToUniversalTime();  
            //服务器当前时间
            DateTime _now = System.DateTime.UtcNow;

            //判断当前服务器是否大于开启时间
            if (_now >= _open_time) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the open server whose escaped name equals strLastServer. If none matches, it
        /// returns the first open server, the highest id. It returns null when none is open, so
        /// strLastServer must be given in escaped form to match.
        /// </summary>
        public Hashtable getDefaultServer(string strLastServer) {
            
            if (m_arServers4CurrentVersion.Count == 0) 
                return null;
            
            Hashtable reVal = null;
            for (int i = 0; i < m_arServers4CurrentVersion.Count; i++) {
                Hashtable objSer = (Hashtable)m_arServers4CurrentVersion[i];
                if (!_isServerOpen(objSer))
                    continue;

                //设置返回第一个服务器  默认逻辑设置
                string code = WWW.EscapeURL(objSer["name"] + string.Empty);
                if (code == strLastServer) {
                    reVal = objSer;
                    break;
                }
                else if (reVal == null) {
                    reVal = objSer;
                }
            }

            return reVal;
        }


        public string getSeverName(Hashtable objSer) {
            string id = objSer["id"] + string.Empty;
            string name = objSer["name"] + string.Empty;
            int state = int.Parse(objSer["state"] + string.Empty);
            string color = string.Empty;
            string strVal = string.Empty;
            // "state" must be an integer, or int.Parse throws. Values 0–3 pick a status label and
            // hex color; any other value gets an empty label in white.
            switch (state) {
                case 1:
                    strVal = "流畅";
                    color = "FFFFFF";
                    break;
                case 3:
                    strVal = "火爆";
                    color = "ff490a";
                    break;
                case 0:
                    strVal = "维护";
                    color = "999999";
                    break;
                case 2:
                    strVal = "新服";
                    color = "86ff04";
                    break;
                default:
                    strVal = string.Empty;
                    color = "FFFFFF";
                    break;
            }

            strVal = WLanguage.getText(strVal);
            strVal = "(" + strVal + ")";
            // The placeholders take id, name, color and the bracketed status, producing an NGUI
            // color-tagged label that ends with "[-]".
            string reVal = "{0}区-{1}[{2}]{3}[-]";
            reVal = WLanguage.getText(reVal , id , name , color, strVal);
            return reVal;
        }

        /// <summary>
        /// 获取初始化界面公告
        /// </summary>
        /// <returns></returns>
        public string getNoticeContent() {
            // A version-specific "v1.7.0" notice wins. An empty or literal "null" value falls back
            // to "common", and a missing key yields "" through the concatenation.
            string key = "v" + currentVersion;
            string reVal = noticeContent[key] + string.Empty;
            if (reVal == null || reVal.Length == 0 || reVal == "null") {
                reVal = noticeContent["common"] + string.Empty;
            }
            return reVal;
        }

        /// <summary>
        /// 根据安装包返回支付方式
        /// </summary>
        /// <param name="bdId"></param>
        /// <returns></returns>
        public int getPayPort(string bdId) {
            // Returns 0 for a null bundle id, no "apps", no entry, or a pay_type that TryParse
            // rejects.
            NGUIDebug.Log("根据不同的安装包，返回其支付方案：" + bdId);
            if (bdId == null || !m_configJson.ContainsKey("apps")) {
                return 0;
            }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                int value = 0;
                int.TryParse(app["pay_type"] + string.Empty, out value);
                return value;
            }
            return 0;
        }
        /// <summary>
        /// 获取评论地址
        /// </summary>
        /// <param name="bdId"></param>
        /// <returns></returns>
        public string getCommentUrl(string bdId) {
            // Returns null when there is no entry and "" when the entry lacks comment_url.
            NGUIDebug.Log("根据不同的安装包，返回其支付方案：" + bdId);
            if (bdId == null || !m_configJson.ContainsKey("apps")) {
                return null;
            }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                return app["comment_url"] + string.Empty;
            }
            return null;
        }

        /// <summary>
        /// Same lookup as the other app getters: null unless an "apps" entry exists for bdId.
        /// </summary>
        public string getAppKey(string bdId) {
            if (bdId == null || !m_configJson.ContainsKey("apps")) {
                return null;
            }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                return app["app_key"] + string.Empty;
            }
            return null;
        }
        /// <summary>
        /// 获取更新地址
        /// </summary>
        /// <param name="bdId"></param>
        /// <returns></returns>
        public string getUpdateUrl(string bdId) {
            // _onDecideUpdate opens this URL when it is non-null.
            NGUIDebug.Log("根据不同的安装包，返回其更新地址：" + bdId);
            if (bdId == null || !m_configJson.ContainsKey("apps")) {
                return null;
            }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                return app["update_url"] + string.Empty;
            }
            return null;
        }

        /// <summary>
        /// 获取是否能评论
        /// </summary>
        /// <param name="bdId"></param>
        /// <returns></returns>
        public bool getCommnetEnabled(string bdId) {
            NGUIDebug.Log("根据不同的安装包，返回其是否可评价：" + bdId);
            if (bdId == null || !m_configJson.ContainsKey("apps")) {
                return false;
            }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                // comment_enabled must be present and numeric, or int.Parse throws; only 1
                // enables.
                return int.Parse(app["comment_enabled"] + string.Empty) == 1;

            }
            return false;
        }

        /// <summary>
        /// 获取子平台ID
        /// </summary>
        /// <param name="bdId"></param>
        /// <returns></returns>
        public int getSubPlatId(string bdId) {
            NGUIDebug.Log("根据不同的安装包，返回其子平台标识：" + bdId);
            if (bdId == null || !m_configJson.ContainsKey("apps")) {
                return 0;
            }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                // subPlatId must be present and numeric for an existing entry, or int.Parse
                // throws.
                return int.Parse(app["subPlatId"] + string.Empty);
            }
            return 0;
        }

        

        public bool getUseNewIAP(string bdId) {
        NGUIDebug.Log("根据不同的安装包，返回其是否启用新的IAP商品ID：" + bdId);
        if (bdId == null || !m_configJson.ContainsKey("apps")) {
            return false;
        }

            Hashtable h = (Hashtable)m_configJson["apps"];
            if (h.ContainsKey(bdId)) {
                Hashtable app = (Hashtable)h[bdId];
                int value = 0;
                // A missing or non-numeric new_iap parses to 0, so only 1 enables it.
                int.TryParse(app["new_iap"] + string.Empty, out value);                
                return value == 1;
            }
            return false;
        }

        //备份支付地址
        public string getBackupPayUrl() {
            // Yields "" when backupPay is absent.
            return m_configJson["backupPay"] + string.Empty;
        }

        /// <summary>
        /// The "center" section must exist for the three URL getters; a missing URL key yields "".
        /// </summary>
        public string getLoginUrl() {
            Hashtable url = (Hashtable)m_configJson["center"];
            return url["loginUrl"] + string.Empty;
        }
        public string getOrderUrl() {
            Hashtable url = (Hashtable)m_configJson["center"];
            return url["orderUrl"] + string.Empty;
        }

        public string getPayBackUrl() {
            Hashtable url = (Hashtable)m_configJson["center"];
            return url["payBackUrl"] + string.Empty;
        }

        //是否添加超级消息头
        public bool getUseSuperCmd() {
            // The flag is inverted and defaults to true. The value must be a JSON boolean, or the
            // cast throws.
            if (m_configJson.ContainsKey("no_super_cmd")) {
                return !(bool)m_configJson["no_super_cmd"];
            }
            return true;
        }

        /// <summary>
        /// Not inverted: a present no_simulator value is returned as is, and an absent one gives
        /// true.
        /// </summary>
        public bool getCheckSimulator() {
            if (m_configJson.ContainsKey("no_simulator")) {
                return ((bool)m_configJson["no_simulator"]);
            }
            return true;
        }


        //select main interface theme
        public int getMainTheme() {
            // The version key is tried first, then "common", then 1. For {"common":2} without
            // "v1.7.0", the empty string fails TryParse and 2 is returned.
            if (m_configJson.ContainsKey("theme")) {
                Hashtable app = (Hashtable)m_configJson["theme"];
                string versionKey = "v" + currentVersion;
                int v = 1;
                if (int.TryParse(app[versionKey] + string.Empty, out v))
                {
                    return v;
                }

                if (int.TryParse(app["common"] + string.Empty, out v))
                {
                    return v;
                }
            }
            return 1;
        }

        /// <summary>
        /// Returns "" when no logServer is configured.
        /// </summary>
        public string getUploadLogsUrl() {
            if (m_configJson.ContainsKey("logServer")) {
                return m_configJson["logServer"] + string.Empty;
            }

            return string.Empty;
        }


    }
    /// <summary>
    /// Orders server entries by descending numeric id, so id 10 sorts before id 3. Each entry must
    /// have a parseable "id".
    /// </summary>
    class SortServer : IComparer {
        public int Compare(object s1, object s2) {
            Hashtable h1 = (Hashtable)s1;
            Hashtable h2 = (Hashtable)s2;
            int id1 = int.Parse(h1["id"] + string.Empty);
            int id2 = int.Parse(h2["id"] + string.Empty);
            if (id1 > id2) {
                return -1;
            }
            else if (id1 < id2) {
                return 1;
            }
            return 0;
        }

    }
}
