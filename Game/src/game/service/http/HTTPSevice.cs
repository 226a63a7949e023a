using System.Collections.Generic;
using game.common.commands;
using teltabex.assistants.ui;
using teltabex.mvc;
using teltabex.vo;

namespace game.service.http
{
	/// <summary>
	/// Runs HTTP requests through HTTPCell. A cell retries on its own autoRetryTimes times; after
	/// that a forced request asks the player and tries again, any other is dropped.
	/// </summary>
	public class HTTPSevice
	{
		public enum DataType
		{
			JSON,
			BIN
		}

		public delegate void HTTPCallBackDelegate(object objData);

		private static HTTPSevice m_instance;

		private List<HTTPCell> m_listCells = new List<HTTPCell>();

		public static HTTPSevice Instance
		{
			get
			{
				if (m_instance == null)
				{
					m_instance = new HTTPSevice();
				}
				return m_instance;
			}
		}

		/// <summary>
		/// GET url. loading names the loading view shown meanwhile (null shows none).
		/// </summary>
		public HTTPCell loadData(string url, DataType dataType, HTTPCallBackDelegate callBack, string loading = null, bool forceRetry = false, int autoRetryTimes = 0)
		{
			return _start(new HTTPCell(null, dataType, callBack, url, loading), forceRetry, autoRetryTimes);
		}

		/// <summary>
		/// POST to url: a Hashtable goes as JSON in the "data" field, a Dictionary of strings as
		/// form fields.
		/// </summary>
		public HTTPCell send(string url, object data, HTTPCallBackDelegate callBack, DataType dataType, string loading = null, bool forceRetry = false, int autoRetryTimes = 0)
		{
			return _start(new HTTPCell(data, dataType, callBack, url, loading), forceRetry, autoRetryTimes);
		}

		public HTTPCell post(string url, object data, HTTPCallBackDelegate callBack, DataType dataType, string loading = null, bool forceRetry = false, int autoRetryTimes = 0)
		{
			return send(url, data, callBack, dataType, loading, forceRetry, autoRetryTimes);
		}

		private HTTPCell _start(HTTPCell cell, bool forceRetry, int autoRetryTimes)
		{
			cell.forceRetry = forceRetry;
			cell.autoRetryTimes = autoRetryTimes;
			m_listCells.Add(cell);
			if (cell.loadingType != null)
			{
				MVCCharge.Instance.sendCommand<ShowLoadingCommand>(new LoadingVO(0, 1, cell.url, "HTTPSevice", cell.loadingType));
			}
			return cell;
		}

		/// <summary>
		/// Called by the cell after its callback has run.
		/// </summary>
		public void onUrlCallBack(HTTPCell cell)
		{
			_end(cell);
		}

		/// <summary>
		/// Called by the cell when its own retries are used up.
		/// </summary>
		public void onError(HTTPCell cell)
		{
			if (cell.forceRetry)
			{
				MsgBox.alert(WLanguage.getText("网络连接失败，请检查网络后重试"), string.Empty, delegate(int button, object objParams) {
					if (m_listCells.Contains(cell))
					{
						cell.retry();
					}
				});
				return;
			}
			_end(cell);
			PopUpTextManager.getInstance().alert(WLanguage.getText("网络连接失败"));
		}

		private void _end(HTTPCell cell)
		{
			m_listCells.Remove(cell);
			cell.dispose();
			if (cell.loadingType == null)
			{
				return;
			}
			// The loading view stays while another request with one is still going.
			foreach (HTTPCell c in m_listCells)
			{
				if (c.loadingType != null)
				{
					return;
				}
			}
			MVCCharge.Instance.sendCommand<ShowLoadingCommand>(null);
		}

		public void dispose()
		{
			foreach (HTTPCell c in m_listCells)
			{
				c.dispose();
			}
			m_listCells.Clear();
			m_instance = null;
		}
	}
}
