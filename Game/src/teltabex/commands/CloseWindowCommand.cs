/*
 * Hides the window registered under the view name passed as param, if there is one, and runs the
 * base execute in either case.
 */
using teltabex.mvc;


namespace teltabex.commands{
	public class CloseWindowCommand : WCommand{
		
		public override void execute(object param)
		{
			string strViewName = (string)param;
			if(mvcCharge.hasView(strViewName))
			{
				WWindow wind = (WWindow)mvcCharge.fetchView(strViewName);
				
				
				
				wind.hide();
			}
			
			base.execute(param);
		}
	}
}
