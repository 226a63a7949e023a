using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using teltabex.mvc;
using teltabex.assistants;
using game.modules.mainModule.model;
using game.service.http;
using teltabex.assistants.ui;
using System.Linq;
using game.modules.config.models;
using game.modules.platform.model;


namespace game.common.utils{
	public class LogsManager {
		private const string author = "此软件由Example Studio开发，未授权不可使用";
		
		private static bool m_bBuildabled = false;
		private static LogsManager m_instance;
		
		private string m_strFilePath;
        private List<string> m_logsList;

        public int logsCounts
        {
            get {
                if (m_logsList==null) {
                    return 0;
                }
                return m_logsList.Count;
            }
        }

		
		public LogsManager () {
			if (m_bBuildabled) {
				m_instance = this;
                _init();
			} else {	
				throw new Exception ("LogsManager是单例模式，请使用LogsManager.Instance获取该实例！");
			}
		}

		public static LogsManager Instance {
			get {
				if (m_instance == null) {
					m_bBuildabled = true;
					m_instance = new LogsManager();
					m_bBuildabled = false;
				}
				return m_instance;
			}
		}

        private void _init()
        {
            string strFolderPath = string.Empty;
#if UNITY_EDITOR
            strFolderPath = Application.persistentDataPath+"/xxtl_log/";
#else
            strFolderPath = Application.persistentDataPath + "/xxtl_log/";
#endif
            if (!System.IO.Directory.Exists(strFolderPath))
            {
                System.IO.Directory.CreateDirectory(strFolderPath);
            }
            m_strFilePath = strFolderPath+ "log_" + _getSId() + "_"+_getUserId()+".txt";
             
            if (System.IO.File.Exists(m_strFilePath))
            {
                string[] lines = System.IO.File.ReadAllLines(m_strFilePath, System.Text.Encoding.UTF8);
                m_logsList = lines.ToList<string>();
            }
            else
            {
                m_logsList = new List<string>();
            }   
        }
		
		public void addLog(params object[] args) {
            int flag = 0;
            try
            {
                NGUIDebug.Log(args);
                flag = 1;
                string str = string.Empty;
                flag = 2;
                for (int i = 0; i < args.Length; i++)
                {
                    if (i == 0)
                    {
                        str += args[i];
                    }
                    else
                    {
                        str += ", " + args[i];
                    }
                }
                flag = 3;
                int ts = ServerTime.getServerTime();
                flag = 4;
                DateTime dt = Utils.getTimeFromStamp(ts);
                flag = 5;
                string utsStr = dt.ToString("yyyy-MM-dd HH:mm:ss");
                flag = 6;
                utsStr = utsStr + " ts " + ts;
                str = utsStr + "    " + str;
                flag = 7;
                m_logsList.Insert(0, str);
                flag = 8;
                if (m_logsList.Count > 500)
                {
                    m_logsList.RemoveRange(500, m_logsList.Count - 500);
                }
                flag = 9;
                _tryWriteLogs();
                flag = 10;
            }
            catch (Exception e) {
                NGUIDebug.Log("写日志出错了,track step:",flag,"error:", e.Message);
            }
		}

        private string _getUserName()
        {
            return MVCCharge.Instance.fetchModel<MainModel>().nickName;
        }

        private string _getServerName() {
            return MVCCharge.Instance.fetchModel<PlatformModel>().gameServer["name"] + string.Empty;
        }

        public string _getSId()
        {
            return MVCCharge.Instance.fetchModel<PlatformModel>().loginData.sid;
        }

        public int _getUserId()
        {
            return MVCCharge.Instance.fetchModel<MainModel>().roleId;
        }

        public void submitLogs()
        {
            string strUrl = MVCCharge.Instance.fetchModel<ConfigModel>().getUploadLogsUrl();
            Dictionary<string, string> objData = new Dictionary<string, string>();
            objData.Add("type","user");
            objData.Add("userName", _getUserName());
            objData.Add("serverName", _getServerName());
            objData.Add("serverSid", _getSId());
            objData.Add("ts", ServerTime.getServerTime()+string.Empty);
            objData.Add("idfa", MVCCharge.Instance.fetchModel<PlatformModel>().loginData.MachineCode);
            objData.Add("sign", _getSign(objData));
            objData.Add("logs", _getLogsString());
            HTTPSevice.Instance.post(strUrl, objData, _onLogsUploaded, HTTPSevice.DataType.JSON, "waiting", false);
        }

        private string _getSign(Dictionary<string, string> objData)
        {
            string str = objData["serverSid"] + "&" + objData["serverName"] + "?" + objData["userName"] + "!" + objData["idfa"] + "@" + objData["ts"];
            str += "LOG_SIGN_SALT_PLACEHOLDER";
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] hash = md5.ComputeHash(inputBytes);
            string outStirng = BitConverter.ToString(hash).Replace("-", string.Empty);
            outStirng = outStirng.ToUpper();
            return outStirng;
        }

        private string _getLogsString()
        {
            return string.Join("\r\n", m_logsList.ToArray());
        }
        private void _onLogsUploaded(object objData)
        {
            Hashtable obj = (Hashtable)objData;
            int code =  int.Parse(obj["code"]+string.Empty);
            if (code!=0)
            {
                MsgBox.alert(WLanguage.getText("提交日志失败:{0}", code));
                return;
            }
            clear();
            MsgBox.alert(WLanguage.getText("提交日志完成，感谢支持", code));
        }

        public void clear()
        {
            m_logsList = new List<string>();
            try {
                if (System.IO.File.Exists(m_strFilePath))
                {
                    System.IO.File.Delete(m_strFilePath);
                }
            } catch (Exception e) {
                NGUIDebug.Log("清空全部本地日志，删除日志文件出错：", e.Message);
            }
        }

        private void _tryWriteLogs()
        {
            try
            {
                if (System.IO.File.Exists(m_strFilePath))
                {
                    System.IO.File.Delete(m_strFilePath);
                }
                System.IO.FileStream fs = System.IO.File.Create(m_strFilePath);
                fs.Close();
                System.IO.File.WriteAllLines(m_strFilePath, m_logsList.ToArray(), System.Text.Encoding.UTF8);
            }
            catch (Exception e) {
                NGUIDebug.Log("尝试将日志写入文件出错了:", e.Message);
            }
        }

        public void dispose() {
            _tryWriteLogs();
            NGUIDebug.Log("LogsManager 释放资源");
        }
	}
}
