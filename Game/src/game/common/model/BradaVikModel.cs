/*
 * Serves as a model base that takes the shared SocketService during initialization and exposes
 * sending plus callback registration by command code. _initModel must run before these methods,
 * since they all use the stored service.
 */
using game.service.socket;
using UnityEngine;
using teltabex.mvc;

namespace game.common.model {
	public class BradaVikModel : WModel {
		private const string author = "此代码仅供Example Studio使用，在任何地方出现都是盗窃！by Sample Dev 2016/08/17";

		/**服务器socket连接**/
		protected SocketService _socketSevice;

		public BradaVikModel () {
		}

		protected override void _initModel ()
		{
			_socketSevice = SocketService.Instance;
			base._initModel ();
		}

		/**
		 * 发送socket请求
		 *cmd:mvc.AreaConf里面的操作码
		 *objData：请求的参数
		 **/
		public void sendSocket(int cmd, object objData) {
			_socketSevice.send (cmd, objData);
		}
		
		/**
		 * 添加socket回调
		 * cmd:mvc.CMD.cs里面的服务器操作码。
		 * fun：CallBackDelegate
		 **/
		public void addSocketCallBack(int cmd, SocketService.SocketCallBackDelegate fun) {
			_socketSevice.addCallBack (cmd, fun);
		}
		
		/**
		 * 移除socket回调
		 * cmd:mvc.CMD.cs里面的服务器操作码。
		 * fun：CallBackDelegate
		 **/
		public void removeSocketCallBack(int cmd, SocketService.SocketCallBackDelegate fun) {
			_socketSevice.removeCallBack (cmd, fun);
		}
		
	}
}
