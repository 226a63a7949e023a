/*
 * Opens the window described by a WindowVO. A registered view is shown at once. Otherwise a
 * ShowLoadingCommand is sent with a LoadingVO, and the window is fetched and shown when a 35-unit
 * timeout fires. In both paths base.execute runs after the show.
 */
using teltabex.mvc;
using teltabex.vo;
using teltabex.assistant.manager;
using game.common.commands;


namespace teltabex.commands{
	public class OpenWindowCommand : WCommand{
		
		public override void execute(object param)
		{
			WindowVO vo = (WindowVO)param;
			
			if(mvcCharge.hasView(vo.prefabName))
			{
				_showWind(vo);
				base.execute(param);
			}else{
				LoadingVO loadVO = new LoadingVO(1, 100, vo.prefabName, "OpenWindowCommand", vo.loadingType,null);

				sendCommand<ShowLoadingCommand>(loadVO);

				WTimerManager.Instance.addTimeout(_exe,35,vo);
			}
		}
		
		private void _exe(object para)
		{
			_showWind((WindowVO)para);
			
			
			base.execute(para);
		}
		
		private void _showWind(WindowVO vo)
		{
			WWindow win = (WWindow)mvcCharge.fetchView(vo.prefabName);

			sendCommand<ShowLoadingCommand>(null);

			win.show(vo.param);
		}
	}
}
