/*
 * Runs one HTTP request through Unity's WWW and polls it once per frame via EnterFrame until it
 * times out, fails or finishes. Either constructor builds the optional form and starts the request
 * at once. On success the body is decoded by DataType, passed to the callback, and reported to
 * HTTPSevice.Instance.onUrlCallBack. On timeout or error it retries up to autoRetryTimes, each
 * time with a longer timeout, and then reports to HTTPSevice.Instance.onError.
 */
using System;
using game.common.service.data;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace game.service.http {
	
	/**
	 * HTTP连线单元
	 */
	public sealed class HTTPCell : ICommunicationCell {
		
		private HTTPSevice.HTTPCallBackDelegate m_funCallBack;
		private string m_url;
		private WWWForm m_wwwForm;
		private WWW m_www;
		private string m_loadingType;
		private float m_startTime;
		private int m_nTimeoutTime;
		/// <summary>
		/// Read only when an error occurs, so setting it after construction still applies; left at
		/// 0, it means no automatic retry.
		/// </summary>
		public int autoRetryTimes;
		private int m_nAutoRetryCount = 0;
		private HTTPSevice.DataType m_dataType;
		private bool m_bForceRetry;

		
		/**
		 * 构造函数
		 * @param cmd 向服务器端提交的命令
		 * @param param 随命令一起提交的数据
		 * @param dataType 提交的数据类型
		 * @param callBack 获取数据后的回调
		 * @param url HTTP地址
		 * @param loading 是否显示loading动画
		 */
		public HTTPCell(string cmd, object param, HTTPSevice.DataType dataType, HTTPSevice.HTTPCallBackDelegate callBack, string url, string loading) {
			m_loadingType = loading;
			m_funCallBack = callBack;
			m_url = url;
			// A null cmd leaves the form null, so the request goes out as a GET. Otherwise cmd and
			// param are JSON-encoded together into one "data" field.
			if(null != cmd) {
				m_wwwForm = new WWWForm();
				HTTPRequestVO requestVO = new HTTPRequestVO();
				requestVO.command = cmd;
				requestVO.data = param;
				string postData = WJson.jsonEncode(requestVO);
				m_wwwForm.AddField ("data", postData);
			}
			m_dataType = dataType;
			m_nTimeoutTime = 15;
			_request();
		}
		
		public HTTPCell(object param, HTTPSevice.DataType dataType, HTTPSevice.HTTPCallBackDelegate callBack, string url, string loading) {
			m_loadingType = loading;
			m_funCallBack = callBack;
			m_url = url;
			// A string dictionary becomes one form field per pair, and a Hashtable is JSON-encoded
			// into "data". Any other param leaves no form.
			if(param is Dictionary<string, string>) {
				m_wwwForm = new WWWForm();
				NGUIDebug.Log("HTTPCell post ");
				Dictionary<string, string> fields = (Dictionary<string, string>)param;
				foreach(KeyValuePair<string, string> field in fields) {
					m_wwwForm.AddField(field.Key, field.Value);
				}
			} else if(param is Hashtable) {
				m_wwwForm = new WWWForm();
				string str = WJson.jsonEncode(param);
				NGUIDebug.Log("HTTPCell send para:", str);
				m_wwwForm.AddField ("data", str);
			}
			
			m_dataType = dataType;
			m_nTimeoutTime = 15;
			_request();
		}
		
		public string url { get { return m_url; } }
		public string loadingType { get { return m_loadingType; } }
		public bool forceRetry { get { return m_bForceRetry; } set { m_bForceRetry = value; } }
		
		private void _request() {
			m_startTime = RealTime.time;
			NGUIDebug.Log("HTTPCell _request,超时时间为:" + m_nTimeoutTime + " url :" + m_url);
			var www = null == m_wwwForm ? new WWW(m_url) : new WWW(m_url, m_wwwForm);
				
			m_www = www;
			teltabex.assistants.manager.EnterFrame.Instance.add(_checkLoading);
		}
		
		private void _checkLoading(object objParam = null) {
			float time = RealTime.time;
			// Seconds elapsed since _request are compared with the current timeout, which starts
			// at 15.
			if(time - m_startTime > m_nTimeoutTime) {
				teltabex.assistants.manager.EnterFrame.Instance.remove(_checkLoading);
				_onError();
				return;
			}
			WWW www = m_www;
			if(null != www.error) {
				teltabex.assistants.manager.EnterFrame.Instance.remove(_checkLoading);
				NGUIDebug.Log(DateTime.Now + "HTTPCell  _checkLoaderror:", www.url, www.isDone, "error:", www.error);
				_onError();
				return;
			}
			if(www.isDone) {
				teltabex.assistants.manager.EnterFrame.Instance.remove(_checkLoading);
				
				if(null == www.error) {
					object objectData;
					switch(m_dataType) {
					case HTTPSevice.DataType.JSON:
						string fff = www.text;
						fff = _unicodeToChi(fff);
						objectData = WJson.jsonDecode(fff);
						break;
					case HTTPSevice.DataType.BIN:
						objectData = www.bytes;
						break;
					default:
						objectData = _unicodeToChi(www.text);
						break;
					}
					if(null != m_funCallBack) {
						m_funCallBack(objectData);
					}
					HTTPSevice.Instance.onUrlCallBack(this);
				} else {
					NGUIDebug.Log("HTTPCell _request 通信失败:"+www.error);
					_onError();
				}
			}
		}
		
		private string _unicodeToChi(string str) {
			string chi = string.Empty;		
			System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?i)\\[u]([0-9a-f]{4})");
			chi = regex.Replace(str, (System.Text.RegularExpressions.Match m) => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
			return chi;
		}
		
		private void _onError() {
			if(m_nAutoRetryCount < autoRetryTimes) {
				++m_nAutoRetryCount;
				NGUIDebug.Log("执行第", m_nAutoRetryCount, "次自动重连:", autoRetryTimes, url);
				retry();
			} else {
				HTTPSevice.Instance.onError(this);
			}
		}
		
		/**
		 * 重新连接
		 */
		public void retry() {
			if(m_nTimeoutTime < 120) {
				m_nTimeoutTime += 10;
			}
			if(m_nTimeoutTime > 120) {
				m_nTimeoutTime = 120;
			}
			_request();
		}
		
		/**
		 * 销毁
		 */
		public void dispose() {
			// Stops polling, so neither the callback nor the service is reached after disposal.
			teltabex.assistants.manager.EnterFrame.Instance.remove(_checkLoading);
			m_funCallBack = null;
			m_wwwForm = null;
			m_www = null;
		}
	}

}
