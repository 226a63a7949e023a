/**
 * 游戏socket服务器通信管理
 *
 * 发送命令方法：
 * SocketService.Instance.send( CMD.XXXXX, new CMD300(){ ... } );
 * CMD与消息体结构见： CMDConst.cs 等
 * 服务器不会返回 CMD.XXXXX,而是另一个CMD。
 *
 * 监听命令方法：
 * SocketService.Instance.addCallBack( CMD.XXXXX,handler_function );
 * handler_function 会接收到一个SocketReceivedCommandCell 实体，从它的body属性获取到结构体，然后用body即可避免序列化。
 * */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;

using System.Collections.Generic;

using teltabex.mvc;
using game.common.commands;
using teltabex.assistants.ui.layers;
using teltabex.assistants.ui.comps;
using teltabex.assistants.manager;
using teltabex.assistant.manager;

namespace game.service.socket
{
	/// <summary>
	/// Holds one TCP connection. A background thread reads bytes and assembles packages into a
	/// locked queue, and _scopeCmdReceived, registered with EnterFrame, drains that queue and calls
	/// the handlers. Connection progress works the same way: the async callback sets the state and
	/// _checkConnection acts on it.
	/// </summary>
	public class SocketService
	{
		public delegate void SocketCallBackDelegate(SocketReceivedCommandCell cell);
		public delegate void SocketConnectedDelegate(bool beSuccessed);
		public delegate void SocketDisconnectedDelegate(string strMsg, string buttonLabel);
		
		/// <summary>
		/// Maps each received command number to its handlers; a value can be a multicast delegate,
		/// or null once all of its handlers are removed.
		/// </summary>
		private Dictionary<int,SocketCallBackDelegate> m_dicCallBacks = null;

		private SocketConnectedDelegate connectedCallBack = null;
		private SocketDisconnectedDelegate disconnectedCallBack = null;
		/// <summary>
		/// This is the packet sequence number. connect(ip, port) resets it and it is incremented
		/// just before each package is built, so the first send after connecting is numbered 1.
		/// </summary>
		private uint m_nUnique = 0;

		/// <summary>
		/// The receive thread fills this queue and _scopeCmdReceived empties it; both sides lock
		/// it.
		/// </summary>
		private List<SocketReceivedCommandCell> m_listCellsReceived = null;
		/// <summary>
		/// Holds cells whose send threw, kept for resendPool.
		/// </summary>
		private List<SocketSendCommandCell> m_listResend = null;

		//链接套接字
		private Socket m_socket = null;
		// 截取报文线程
		private Thread m_threadReceived = null;

		public enum ConnectionState {UNCONNECTING=0,FAILED=1,SUCCESS=2};
		/**
		 * socket最近一次的链接状态
		 * */
		private ConnectionState m_connectionState;
		/**
		 * 正在接受的包
		 * */
		private SocketReceivedCommandCell m_cellReceived;
		/**
		 * 会锁屏的命令
		 * */
		private List<int> m_listLockScreenCmds;
		/**
		 * 控制是否根据命令来增加锁屏
		 * */
		public bool isLockScreenByCmds = false;
		/**
		 * 超时计时器
		 * */
		private WTimer m_timerTimeout = null;

		/**
		 * 单例
		 * */
		private static SocketService m_instance = null;

		public SocketService()
		{
			// Only Instance sets m_bBuildabled, and only around its own new, so any other
			// construction throws.
			if(m_bBuildabled)
			{
				m_instance = this;
				_init();
			}else
			{
				throw new System.Exception("SocketSevice是单例模式，请使用SocketSevice.Instance获取该实例！");
			}
		}

		private static bool m_bBuildabled = false;

		public static SocketService Instance
		{
			get
			{
				if(m_instance == null)
				{
					m_bBuildabled = true;
					m_instance = new SocketService();
					m_bBuildabled = false;
				}
				return m_instance;
			}
		}

		/**
		 * initialize
		 */
		void _init()
		{
			m_listLockScreenCmds = new List<int>();
			m_dicCallBacks = new Dictionary<int,SocketCallBackDelegate>();
			m_listCellsReceived = new List<SocketReceivedCommandCell>();
			m_listResend = new List<SocketSendCommandCell>();

			WTimerCallBack wtcbTimeout = new WTimerCallBack();
			wtcbTimeout.onEnd = _onReceivedTimeout;
			m_timerTimeout = new WTimer(1000,10,false,wtcbTimeout); //超时时间10秒
		}

		/**
		 * IP
		 * */
		private string m_ip;
		/**
		 *　端口
		 * */
		private int m_port;
		
		/**
		 * Connect to Server
		 * */
		public void connect(string ip,int port)
		{
			// The address is kept so the argument-less connect, which the retry dialog uses, can
			// reconnect to it.
			m_ip = ip;
			m_port = port;

			m_nUnique = 0;
			
			try
			{
				connect();
			}catch(Exception e)
			{
				NGUIDebug.Log("链接游戏服务器出错:" + e.Message);
				// A failure to start, such as a missing address or a DNS error, moves to FAILED,
				// and _checkConnection then shows the retry dialog.
				m_connectionState = ConnectionState.FAILED;
				EnterFrame.Instance.add(_checkConnection);
			}
		}

		/**
		 * Connect to Server
		 * */
		public void connect()
		{
			EnterFrame.Instance.remove(_checkConnection);

			m_connectionState = ConnectionState.UNCONNECTING;

			NGUIDebug.Log("链接游戏服务器" + m_ip + ":" + m_port);
			if(m_ip == null || m_port==0)
			{
				throw new System.Exception("未指定服务器ip和端口");
			}

			// An old connected socket is closed first; the field is replaced below either way.
			if(m_socket != null && m_socket.Connected)
			{
				m_socket.Close();
				m_socket = null;
			}

			IPAddress ipAdd;

			string[] strIpSlices = m_ip.Split(new char[]{'.'});
			// A string that does not parse as an IP literal is taken as a host name and resolved;
			// a literal picks the socket family from its address family.
			if(!IPAddress.TryParse(m_ip, out ipAdd))
			{
				//域名
				IPHostEntry ipHostEntry = Dns.GetHostEntry(m_ip);
				// The first resolved address is used. It counts as IPv4 only if its text splits
				// into four dot-separated parts; otherwise an IPv6 socket is made.
				ipAdd = ipHostEntry.AddressList[0];

				string strIp = ipAdd + string.Empty;
				strIpSlices = strIp.Split(new char[]{'.'});

				NGUIDebug.Log("域名转ip:", ipAdd);

				if(strIpSlices.Length == 4)
				{
					m_socket = new Socket( AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );
				}else
				{
					m_socket = new Socket( AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp );
				}
			}else if(ipAdd.AddressFamily == AddressFamily.InterNetwork)
			{
				//ip v4
				m_socket = new Socket( AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );
				ipAdd = IPAddress.Parse( m_ip );
			}else{
			
				m_socket = new Socket( AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp );
				ipAdd = IPAddress.Parse( m_ip );
			}
			m_socket.SendTimeout = 10000;
			m_socket.ReceiveTimeout = 10000;
			m_socket.ReceiveBufferSize = 1048576; //1m
			m_socket.SendBufferSize = 1048576; //1m

			IPEndPoint ipEndPoint = new IPEndPoint( ipAdd, m_port );
			SocketAsyncEventArgs e = new SocketAsyncEventArgs();
			e.Completed += _onConnected;
			e.RemoteEndPoint = ipEndPoint;
			// ConnectAsync returns at once. _onConnected later sets m_connectionState from another
			// thread, and _checkConnection, registered next, reads it.
			m_socket.ConnectAsync( e );

			EnterFrame.Instance.add(_checkConnection);
		}

		/**
		 * 检测链接状态
		 * */
		private void _checkConnection(object objParam)
		{

			// UNCONNECTING returns early, so this check stays registered and runs again; FAILED
			// and SUCCESS are handled once and then removed.
			switch(m_connectionState)
			{
				case ConnectionState.FAILED:
					string strMsg = "[FFFF00]" +  WLanguage.getText("连接服务器失败，请检测网络连接状态后，重新连接。") +"[-]\n\n[BCBCBC]"+WLanguage.getText("如果长时间连接不上，请退出游戏后重新进入")+"[-]";
					MsgBoxUI mui = teltabex.assistants.ui.MsgBox.alert(strMsg,WLanguage.getText("连接失败"),_onDeicdeRetry,string.Empty);
					mui.setOKLabel(WLanguage.getText("重 试"));
					LockLayer.Instance.unlockAll();
				break;
				case ConnectionState.SUCCESS:
					_onConnectSuccess();
				break;
				default:
				return;
			}
			EnterFrame.Instance.remove(_checkConnection);
		}

		private void _onConnected(object sender, SocketAsyncEventArgs e)
		{
			if( e.SocketError != SocketError.Success )
			{
				m_connectionState = ConnectionState.FAILED;
				NGUIDebug.Log("socket 链接失败:", e.SocketError);
			}else
			{
				m_connectionState = ConnectionState.SUCCESS;
			}
		}

		private void _onDeicdeRetry(int button,object objParams)
		{
			// Buttons 2 and 4 retry with the stored address; other buttons leave the connection
			// failed.
			if(button == 2 || button == 4)
			{
				connect();
			}
		}

		private void _onConnectSuccess()
		{
			NGUIDebug.Log("_onConnectSuccess");

			if(connectedCallBack != null)
			{
				connectedCallBack(true);
			}
			// connectedCallBack is told of success before the reader starts, so before any package
			// can be dispatched.
			_startReceive();
		}

		/**
		 * 开线程接收socket
		 * */
		private void _startReceive()
		{
			//杀掉线程
			if(m_threadReceived != null)
			{
				// Any previous reader is aborted so that only one thread parses into
				// m_cellReceived.
				_killThread(m_threadReceived);
				m_threadReceived = null;
			}
			// A half-built package from the old connection is dropped and the close flag is reset.
			m_cellReceived = null;
			m_bRemoteClosed = false;

			EnterFrame.Instance.add(_scopeCmdReceived);
         
			m_threadReceived = new Thread( _receiveData );
			m_threadReceived.Name = "DataReceivingThread";
			// A background thread does not keep the process alive on quit.
			m_threadReceived.IsBackground = true;
			m_threadReceived.Start();
		}

		/**
		 * 接收socket数据
		 * */
		private void _receiveData()
		{
			if(!m_socket.Connected)
			{
				_closeSocket();
				return;
			}

			// Polls Available, waiting briefly in Poll when idle, and exits when aborted, when a
			// call throws, or when the peer closes the connection.
			while(true)
			{
				if(m_socket.Available > 0)
				{
					// Reads exactly the bytes already buffered, which may hold part of a package
					// or several packages.
					byte[] bytes = new byte[m_socket.Available];
					m_socket.Receive(bytes);
					_parsePackage(bytes);
				}else if(m_socket.Poll(1000, SelectMode.SelectRead) && m_socket.Available == 0)
				{
					m_bRemoteClosed = true;
					return;
				}
			}
		}

		/// <summary>
		/// The receive thread sets this when the peer closes; it is volatile so the main loop sees
		/// the write.
		/// </summary>
		private volatile bool m_bRemoteClosed = false;

		private void _parsePackage(byte[] bytes)
		{
			
			if(m_cellReceived == null)
			{
				m_cellReceived = new SocketReceivedCommandCell();
			}
			byte[] bytesRes = null;
			// appendBytes returns true once the current package is complete and hands back any
			// bytes beyond it in bytesRes; otherwise the partial cell is kept for the next read.
			bool bMerged = m_cellReceived.appendBytes(bytes,out bytesRes);

			if(bMerged)
			{
				NGUIDebug.Log(System.DateTime.Now.ToLocalTime() + "收到服务器原始命令包:"+ m_cellReceived.command);

				lock(m_listCellsReceived)
				{
					m_listCellsReceived.Add(m_cellReceived);
				}
				m_cellReceived = null;
				
				// A read holding one whole package and the start of the next queues the first,
				// then recurses so the leftover starts a new cell. Several packages in one read
				// recurse once each.
				if(bytesRes.Length > 0)
				{
					_parsePackage(bytesRes);
				}
			}
		}

		/**
		 * 检测是否取消锁屏状态
		 */
		private void _scopeCmdReceived(object objParam)
		{
			// Read before the queue: the receive thread raises it only after queuing its last package.
			bool bRemoteClosed = m_bRemoteClosed;
			if(m_listCellsReceived == null || m_listCellsReceived.Count == 0)
			{
				if(bRemoteClosed)
				{
					m_bRemoteClosed = false;
					close();
				}
				return;
			}

			// Any received package stops the timeout, whatever its command.
			if(m_timerTimeout.running)
			{
				m_timerTimeout.stop();
			}

			lock(m_listCellsReceived){
				// The queue is copied and cleared. Each cell is then unlocked if its command is
				// listed and passed to its handler, in arrival order.
				SocketReceivedCommandCell[] cells = new SocketReceivedCommandCell[m_listCellsReceived.Count];
				m_listCellsReceived.CopyTo(cells);
				m_listCellsReceived.Clear();



				int nLen = cells.Length;
				for(int i = 0;i<nLen;i++)
				{
					SocketReceivedCommandCell cell = cells[i];

					//解锁
					if(m_listLockScreenCmds.Contains(cell.command))
					{
						LockLayer.Instance.unlockScreen(LockLayer.LockType.COMUNICATION,"command_" + cell.command);
					}

					SocketCallBackDelegate scbd = null;
					m_dicCallBacks.TryGetValue(cell.command,out scbd);
					if(scbd != null)
					{
						scbd(cell); //调用回调处理
					}
				}
			}
		}

		/// <summary>
		/// Runs as the timeout timer's onEnd and closes with the timeout reason only if the socket
		/// is still connected.
		/// </summary>
		private void _onReceivedTimeout(object para)
		{
			if(m_socket != null && m_socket.Connected)
			{
				close(WLanguage.getText("通信超时"));
			}
		}

		/**
		 * 添加回调
		 */
		public void addCallBack(int cmd,SocketCallBackDelegate fun)
		{
			// A second handler for the same command is combined with the first, so both run, in
			// the order they were added.
			if(m_dicCallBacks.ContainsKey(cmd))
			{
				m_dicCallBacks[cmd] = (SocketCallBackDelegate)Delegate.Combine(m_dicCallBacks[cmd],fun);
			}else
			{
				m_dicCallBacks.Add(cmd,fun);
			}
		}

		/**
		 * 移除回调
		 */
		public void removeCallBack(int cmd,SocketCallBackDelegate fun)
		{
			if(m_dicCallBacks.ContainsKey(cmd))
			{
				// Removing the last handler leaves the key with a null value, which dispatch
				// skips.
				m_dicCallBacks[cmd] = (SocketCallBackDelegate)Delegate.Remove(m_dicCallBacks[cmd],fun);
			}
		}

		/**
		 * 发送命令
		 */
		public void send(int cmd,object objData)
		{
			SocketSendCommandCell cell = new SocketSendCommandCell(cmd,objData);
			_sendCell(cell);
		}

		/**
		 * 发送包
		 * */
		private void _sendCell(SocketSendCommandCell cell)
		{
			try
			{
				// With no network the send is not attempted and the cell goes to the resend pool
				// below.
				if(UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.NotReachable)
				{
					throw new Exception(WLanguage.getText("你没有开启任何网络连接"));
				}
				
				// The number is consumed before Send, so a cell that fails after this point and is
				// resent gets packaged again with a new number.
				m_nUnique ++;
				cell.package(m_nUnique);
				m_socket.Send(cell.packageData);

				NGUIDebug.Log(System.DateTime.Now + "成功发送命令:"+ cell.command + ",长度:" + cell.packageData.LongLength);
				if(cell.command == 101 || cell.command == 103)
				{
					// Commands 101 and 103 get 20 timer repeats instead of 10, and the wait
					// restarts on every send.
					m_timerTimeout.repeatCount = 20;
				}else
				{
					m_timerTimeout.repeatCount = 10;
				}
				m_timerTimeout.reset();

				// Locking the screen on send needs both the flag and the command in the list;
				// unlocking on receive checks only the list.
				if(isLockScreenByCmds && m_listLockScreenCmds.Contains(cell.command))
				{
					LockLayer.Instance.lockScreen(LockLayer.LockType.COMUNICATION,"command_" + cell.command);
				}
				
			}catch(Exception e)
			{
				NGUIDebug.Log("命令发送异常:" + e.Message);
				LockLayer.Instance.unlockAll();

				//发送失败进行处理 
				//1.网络问题
				if(m_connectionState == ConnectionState.SUCCESS)
				{
					// Only the first failure on a live connection closes the socket and notifies;
					// later failures just queue their cells.
					m_connectionState = ConnectionState.UNCONNECTING;
					if(m_socket != null)
					{
						m_socket.Close();
						if(disconnectedCallBack != null)
						{
							disconnectedCallBack(WLanguage.getText("网络连接失败，请重新连接"),WLanguage.getText("重  连"));
						}
					}
					
				}
				
				//2. 没联网
				
				m_listResend.Add(cell);
			}
		}
		
		public void resendPool()
		{
			// The pool is copied and cleared first, so cells that fail again are re-queued by
			// _sendCell instead of being repeated in this loop.
			SocketSendCommandCell[] resends = new SocketSendCommandCell[m_listResend.Count];
			m_listResend.CopyTo(resends);
			m_listResend.Clear();
			foreach(SocketSendCommandCell cell in resends)
			{
				_sendCell(cell);
			}
		}

		/**
		 * 关闭socket，停止线程
		 * 回收
		 */
		private void _closeSocket()
		{
			// Stops the timer and dispatch, aborts the reader and drops the socket; handlers and
			// callbacks are left in place.
			if(m_timerTimeout.running)
			{
				m_timerTimeout.stop();
			}
			EnterFrame.Instance.remove(_scopeCmdReceived);
			if(m_threadReceived != null)
			{
				_killThread(m_threadReceived);
				m_threadReceived = null;
			}
			if(m_socket != null)
			{
				if(m_socket.Connected)
				{
					m_socket.Close();
				}
				m_socket = null;
			}
		}

		/** 
		 * 设置链接成功回调，链接在断开以后会清空回调方法 
		 * */
		public void setConnectedCallBack(SocketConnectedDelegate func)
		{
			connectedCallBack = func;
		}

		/**
		 * 设置断开链接方法
		 * */
		public void setDisconnectedCallBack(SocketDisconnectedDelegate func)
		{
			disconnectedCallBack = func;
		}

		/**
		 * 断开服务器
		 */
		public void close(string reson = null)
		{
			LockLayer.Instance.unlockAll();

			_closeSocket();
			
			if(disconnectedCallBack != null)
			{
				// A null reason falls back to the default disconnected text.
				disconnectedCallBack((reson==null?WLanguage.getText("网络连接已经断开"):reson),WLanguage.getText("重新登录"));
			}
		}

		/**
		 * 添加锁屏命令
		 */
		public void addLockScreenCmd(int cmd)
		{
			m_listLockScreenCmds.Add(cmd);
		}

		/**
		 * 检测并回收
		 * */
		private static void _killThread(Thread td)
		{
			//停止线程
			td.Abort();
		}
		
		public void dispose()
		{
			_closeSocket();
			
			if(m_timerTimeout != null)
			{
				m_timerTimeout.dispose();
				m_timerTimeout = null;
			}
			m_cellReceived = null;
			m_dicCallBacks = null;
			m_listCellsReceived = null;
			m_listResend = null;
			m_listLockScreenCmds = null;
			// Clearing the instance lets the next Instance call build a fresh service.
			m_instance = null;
		}
	}
}
