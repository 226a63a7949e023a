/*
 * Carries loading progress: loaded and total amounts, a url, a description, a type and an extra
 * object. The constructor fixes the frame delays at 0 before the overall progress bar starts and
 * 100 before loading closes.
 */
using UnityEngine;

namespace teltabex.vo
{
	/// <summary>
	/// 加载的数据
	/// </summary>
	public class LoadingVO  
	{ 
		/// <summary>
		/// Neither amount is checked. A total of 0 is stored as given.
		/// </summary>
		public float loaded;
		public float total;
		public string description;
		public string url;
		public object others;
		public string type;
		public int panelEndFrame;		/// <summary>
		/// xx停帧后，再关闭loading
		/// 单位:帧
		/// </summary>

		public int panelStartFrame;		/// <summary>
		/// xx停帧后，再开始执行整体进度条
		/// 单位:帧
		/// </summary>
		public LoadingVO(float _loaded, float _total, string _url, string _description = "", string _type = "", object _otherParam = null)
		{ 
			loaded = _loaded;
			total = _total;
			description = _description;
			url = _url;
			type = _type;
			others = _otherParam;
			panelStartFrame = 0;
			panelEndFrame = 100;

		} 
	} 
}
