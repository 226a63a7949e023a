/*
 * Scrolling banner for ChatModel system notices. Awake binds to sysNotice, hides the banner and
 * creates a WTimer whose ticks move the text. A new notice shows the banner, starts the timer and,
 * while the label is under 2048 wide, appends the next dequeued notice after a run of spaces. Each
 * tick moves the text 6 units left. Once the text has passed the widget width, it is cleared and
 * either the next notice is loaded or the timer stops and the banner hides.
 */
using UnityEngine;

using teltabex.assistant.manager;
using teltabex.display;
using teltabex.mvc;

using game.modules.chat.models;

namespace game.modules.mainModule.views.comp{
	public class MainMarquee : WComponent {

		public UILabel txtContent;
		public DisplayObject objText;
		public UIWidget txtWidget;

		ChatModel m_chatModel;

		string m_strContent;

		WTimer m_timer;
		
		//============================================
		// 构造函数
		//============================================
		public MainMarquee () {
		}

		protected override void Awake(){
			base.Awake();

			m_chatModel = mvcCharge.fetchModel<ChatModel>();
			m_chatModel.addDataBinding(_onNewNotice, "sysNotice");

			visible = false;
			m_strContent = string.Empty;

			WTimerCallBack cbTmp = new WTimerCallBack();
			cbTmp.onRunning = _onRunnin;
			m_timer = new WTimer(60,0,false, cbTmp);
		}

		private void _onNewNotice(object objData){
			if(m_chatModel.sysNotice.Count == 0)
				return;

			if(!visible)
				visible = true;

			if(!m_timer.running){
				m_timer.start();
			}
			 
			 
			// At 2048 or wider, the notice stays queued until the tick handler takes it after the
			// current text scrolls out.
			if(txtContent.width < 2048){
				ChatMessageVO v = m_chatModel.dequeueSysNotice();

				txtContent.text += "                                                                                                                                  " + v.TalkMsg;
			}
		}

		private void _onRunnin(object para){
			objText.x -= 6f;
			if(objText.x <= -txtWidget.width){
				objText.x = 0;
				txtContent.text = string.Empty;

				if(m_chatModel.sysNotice.Count == 0){
					m_timer.stop();
					visible = false;
				}
				else{
					ChatMessageVO v = m_chatModel.dequeueSysNotice();
					txtContent.text += "                                                                                                                                  " + v.TalkMsg;
				}

			}
		}

		public override void dispose(){
			m_chatModel.removeDataBinding(_onNewNotice, "sysNotice");
			m_chatModel = null;
			m_timer.dispose();
			m_timer = null;
			base.dispose();
		}
	}	
}
